/*
 * Shows the player's stored stats and lets them spend upgrade points to raise them. Start copies
 * each PlayerPrefs value into its Text label and frees the cursor. Each public button method
 * multiplies one stored stat, saves it, refreshes its label and spends a point. When the points
 * run out, it loads "SampleScene", whose perso reads these same keys at its Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class menu_amelioration : MonoBehaviour
{


    /// <summary>
    /// Points left to spend; from 3, the third upgrade triggers the scene change.
    /// </summary>
    public int points = 3;
    public Text santee;
    public Text energie;
    public Text vitesse;
    public Text regen;
    public Text tpoints;   
  
    void Start()

    {

        // N3 shows three decimals; a key never set reads as 0 and shows 0.000.
        energie.text = string.Format("{0:N3}",PlayerPrefs.GetFloat("energie_max"));
        regen.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("regeneration"));
        santee.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("santee_max"));
        vitesse.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("vitesse_max"));
        tpoints.text = string.Format("{0:N3}", points);


        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        // pour deverouiller le curseur
    }
    // Update is called once per frame
    void Update()
    {
        
    }

    public void energiep()
    {
        // Multiplying compounds each click (100 becomes 125, then 156.25), and a stored 0 stays 0.
        PlayerPrefs.SetFloat("energie_max", 1.25f * PlayerPrefs.GetFloat("energie_max"));
        // Saving here keeps the value even if the scene changes right after.
        PlayerPrefs.Save();
        energie.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("energie_max"));
        points--;
        tpoints.text = string.Format("{0:N3}", points);
        if (points <= 0)
        {
            SceneManager.LoadScene("SampleScene");
        
        }
    }
   
    public void regenp()
    {
        PlayerPrefs.SetFloat("regeneration", 1.25f * PlayerPrefs.GetFloat("regeneration"));
        PlayerPrefs.Save();
        regen.text = string.Format("{0:N3}",PlayerPrefs.GetFloat("regeneration"));
        points--;
        tpoints.text = string.Format("{0:N3}", points);
        if (points <= 0)
        {
            SceneManager.LoadScene("SampleScene");

        }
    }

    public void resitep()
    {
        PlayerPrefs.SetFloat("santee_max", 1.25f * PlayerPrefs.GetFloat("santee_max"));
        PlayerPrefs.Save();
        santee.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("santee_max"));
        points--;
        tpoints.text = string.Format("{0:N3}", points);
        if (points <= 0)
        {
            SceneManager.LoadScene("SampleScene");

        }
    }
    public void vitessep()
    {
        // Speed grows 10% per point rather than 25%: 1 becomes 1.1, then 1.21.
        PlayerPrefs.SetFloat("vitesse_max", 1.1f * PlayerPrefs.GetFloat("vitesse_max"));
        PlayerPrefs.Save();
        vitesse.text = string.Format("{0:N3}", PlayerPrefs.GetFloat("vitesse_max"));
        points--;
        tpoints.text = string.Format("{0:N3}", points);
        if (points <= 0)
        {
            SceneManager.LoadScene("SampleScene");

        }
    }

}
