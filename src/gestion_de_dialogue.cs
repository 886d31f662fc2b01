/*
 * Runs one conversation from the table chosen by the saved quota. appliquer shows the current
 * node's queen line and up to three replies. Each choice button moves to its reply's target node
 * and redisplays, and reaching fin raises the quota and loads the amelioration scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class gestion_de_dialogue : MonoBehaviour
{
		/// <summary>
		/// Current node key; every conversation starts at debut.
		/// </summary>
		string ou_je_suis = "debut";

		public Text question;
		public Text reponse;
		public Text r1;
		public Text r2;
		public Text r3;
		public Hashtable dial;
		string p1;
		string p2;
		string p3;
		void Start()
		{
				// The quota is matched by exact float equality. Any value not listed leaves dial
				// unset, and then nothing is applied.
				Debug.Log(PlayerPrefs.GetFloat("polene_max"));
				if(PlayerPrefs.GetFloat("polene_max")==0){
					dial=gameObject.GetComponent<dialogue>().dialogue100;
				}
				if(PlayerPrefs.GetFloat("polene_max")==100){
					dial=gameObject.GetComponent<dialogue>().dialogue200;
				}
				if(PlayerPrefs.GetFloat("polene_max")==200){
					dial=gameObject.GetComponent<dialogue>().dialogue400;
				}
				if(PlayerPrefs.GetFloat("polene_max")==400){
					dial=gameObject.GetComponent<dialogue>().dialogue800;
				}
				if(PlayerPrefs.GetFloat("polene_max")==800){
					dial=gameObject.GetComponent<dialogue>().dialogue1500;
				}
				if(PlayerPrefs.GetFloat("polene_max")==1500){
					dial=gameObject.GetComponent<dialogue>().dialogue3000;
				}
				if(PlayerPrefs.GetFloat("polene_max")==3000){
					dial=gameObject.GetComponent<dialogue>().dialogue6000;
				}
				if(PlayerPrefs.GetFloat("polene_max")==6000){
					dial=gameObject.GetComponent<dialogue>().dialogue12000;
				}
				if(PlayerPrefs.GetFloat("polene_max")==12000){
					// At 12000 no table is chosen, so the fin scene is loaded and no conversation
					// is shown.
					SceneManager.LoadScene("fin");
				}
				Cursor.lockState = CursorLockMode.None;
				Cursor.visible = true;
				if(dial!=null) appliquer();
		}

	// Update is called once per frame
	void Update()
	{
			}
		public void appliquer(){
			if(ou_je_suis=="fin"){
				fin();
			}else{
				// Each reply is split at its slash: the part before it becomes the button text and
				// the part after it the next key. A reply with no slash makes the second index
				// throw. A missing reply becomes a dot.
				string[] message = (string[])dial[ou_je_suis];
				question.text= message[0];
				if(message.Length>=2){
					r1.text= message[1].Split('/')[0];
					p1 = message[1].Split('/')[1];
				}else{
					r1.text = ".";
				}
				if(message.Length>=3){
					r2.text= message[2].Split('/')[0];
					p2 = message[2].Split('/')[1];
				}else{
					r2.text = ".";
				}
				if(message.Length>=4){
					r3.text= message[3].Split('/')[0];
					p3 = message[3].Split('/')[1];
				}else{
					r3.text = ".";
				}
			}
		}

		public void choix_1(){
			// A dot marks an empty button, so clicks on it are ignored. The chosen reply text is
			// copied to reponse before the next node is shown.
			if(r1.text!="."){
				ou_je_suis = p1;
				reponse.text = r1.text;
				appliquer();
			}
		}
		public void choix_2(){
			if(r2.text!="."){
				ou_je_suis = p2;
				reponse.text = r2.text;
				appliquer();
			}
		}
		public void choix_3(){
			if(r3.text!="."){
				ou_je_suis = p3;
				reponse.text = r3.text;
				appliquer();
			}
		}
		public void fin(){
			// Advances the quota to the next value in the fixed list: 800 becomes 1500, and the
			// next visit then picks dialogue1500. At 12000 no branch matches, so the value stays
			// as it is.
			if(PlayerPrefs.GetFloat("polene_max")==0){
				PlayerPrefs.SetFloat("polene_max", 100);
				PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max") == 100){
						PlayerPrefs.SetFloat("polene_max", 200);
						PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max") == 200){
						PlayerPrefs.SetFloat("polene_max", 400);
						PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max") == 400){
						PlayerPrefs.SetFloat("polene_max", 800);
						PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max") == 800){
						PlayerPrefs.SetFloat("polene_max", 1500);
						PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max")==1500){
						PlayerPrefs.SetFloat("polene_max", 3000);
						PlayerPrefs.Save();
			}else if(PlayerPrefs.GetFloat("polene_max")==3000){
						PlayerPrefs.SetFloat("polene_max", 6000);
						PlayerPrefs.Save();
			}
			else if(PlayerPrefs.GetFloat("polene_max")==6000){
						PlayerPrefs.SetFloat("polene_max", 12000);
						PlayerPrefs.Save();
			}
			SceneManager.LoadScene("amelioration");
		}

}
