/*
 * Seeds default player stats on first launch and offers continue, new game and quit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_menu : MonoBehaviour
{
		void Start()
		{
				// GetFloat returns 0 for an absent key, so a zero speed is taken to mean there is
				// no saved game yet.
				if(PlayerPrefs.GetFloat("vitesse_max")==0){
					PlayerPrefs.SetFloat("vitesse_max", 1);
					PlayerPrefs.SetFloat("santee_max", 100);
					PlayerPrefs.SetFloat("energie_max", 100);
					PlayerPrefs.SetFloat("polene_max", 0);
					PlayerPrefs.SetFloat("regeneration", 1);
					PlayerPrefs.Save();
				}
				Cursor.lockState = CursorLockMode.None;
				Cursor.visible = true;
			}

		// Update is called once per frame
		void Update()
		{

		}

		public void continuer(){
			// Continuing keeps the saved stats, while a new game resets them and starts at the
			// first conversation.
			SceneManager.LoadScene("SampleScene");
		}
		public void nouvelle_partie(){
			PlayerPrefs.SetFloat("vitesse_max", 1);
			PlayerPrefs.SetFloat("santee_max", 100);
			PlayerPrefs.SetFloat("energie_max", 100);
			PlayerPrefs.SetFloat("polene_max", 0);
			PlayerPrefs.SetFloat("regeneration", 1);
			PlayerPrefs.Save();
			SceneManager.LoadScene("dialogue");
		}
		public void quitter(){
			Application.Quit();
		}
}
