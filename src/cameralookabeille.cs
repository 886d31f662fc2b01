/*
 * Uses the same mouse look and cursor handling as the camera script, but writes yaw and pitch to
 * this object's own transform rather than to a separate camera. Anything parented under it turns
 * with it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CameraLookAbeille : MonoBehaviour
{
	public float sensitivity;
	public float minX = -60f;
	public float maxX = 60f;

	private float rotY;
	private float rotX;

	// Start is called before the first frame update
	void Start()
	{
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
	}

	void Update()
	{
				rotY += Input.GetAxis("Mouse X") * sensitivity;
				rotX += Input.GetAxis("Mouse Y") * sensitivity;
				rotX = Mathf.Clamp(rotX, minX, maxX);
				transform.localEulerAngles = new Vector3(-rotX, rotY, 0);
				if (Input.GetKeyDown(KeyCode.Escape)){
					Cursor.lockState = CursorLockMode.None;
					Cursor.visible = true;
				}
				if (Cursor.visible==true && Input.GetMouseButtonDown(1)){
					Cursor.lockState = CursorLockMode.Locked;
					Cursor.visible = false;
				}
			}
		}
