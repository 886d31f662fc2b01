/*
 * Turns mouse motion into a first-person look on the assigned camera and manages the cursor lock:
 * Escape frees the cursor, and a right click locks it again only while it is visible.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CameraLook : MonoBehaviour
{
	public float sensitivity;
	public float minX = -60f;
	public float maxX = 60f;
	public Camera cam;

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
				// Pitch is negated so that moving the mouse up, a positive Mouse Y, tilts the
				// camera up. Yaw keeps accumulating and is never clamped.
				cam.transform.localEulerAngles = new Vector3(-rotX, rotY, 0);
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
