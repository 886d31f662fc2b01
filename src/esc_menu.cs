using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class esc_menu : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}
	/// <summary>
	/// This expects "esc" to be loaded additively. It relocks the cursor and unloads that scene.
	/// </summary>
	public void continuer(){
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		SceneManager.UnloadSceneAsync("esc");
	}
	public void menu_principale(){
		SceneManager.LoadScene("start");
	}
}
