using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class perso : MonoBehaviour
{

    /// <summary>
    /// Static so other scripts see the current maxima; Start overwrites them from PlayerPrefs each
    /// load.
    /// </summary>
    public static float energie_max = 100f, santee_max = 100f, polene_max = 100f;
    private float energie = 50, santee = 50, polene = 50;
    public static float vitesse = 1, regeneration = 1;
    public Animator animator;
    public float temps=0f;
    public Image menu_energie;
    public Image menu_santee;
    public Image menu_polene;

    public AudioSource s_choc, s_polene, s_succes ;


    void Start()
    {

        vitesse = PlayerPrefs.GetFloat("vitesse_max");
        santee_max = PlayerPrefs.GetFloat("santee_max");
        energie_max = PlayerPrefs.GetFloat("energie_max");
        // Nothing shown stores "polene_max"; if absent it reads 0 and the pollen gauge and
        // thresholds divide or compare against zero.
        polene_max = PlayerPrefs.GetFloat("polene_max");
        regeneration = PlayerPrefs.GetFloat("regeneration");
        energie = energie_max; santee = santee_max; polene = 0f;

    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            SceneManager.LoadScene("esc", LoadSceneMode.Additive);//pour afficher le menu du jeu

        // temps stays 0 while idle; harvesting or injury sets it to 0.01 so it starts counting up.
        if (temps > 0) temps+=Time.deltaTime;


        // After 1.5 s both animation flags reset together, so a hit during harvest shortens
        // neither.
        if (temps>1.5) { temps = 0f;
            animator.SetBool("recolte", false); animator.SetBool("blessee", false);
        }
        // pour ajouter une durée au animation de recolte 

        // pour faire regenerer la vie du personnage
        if (santee < santee_max && energie > 0.5*energie_max)
        {
            // Regeneration costs energy and only runs above half energy; at regeneration 1 it
            // restores 1% of max health per second.
            santee += regeneration * 0.01f * santee_max * Time.deltaTime;
            energie -= 0.01f * energie_max * Time.deltaTime;
        }


        // Right click trades 10% of max pollen for 10% of max energy, refused at 90% energy or
        // more so energy stays within its max.
        if (Input.GetMouseButtonDown(1) && polene >0.1f*polene_max && energie<0.9f*energie_max)
        {
            polene -= 0.1f * polene_max;
            energie += 0.1f * energie_max;
        }



        // affichage de jauge 

        menu_energie.rectTransform.sizeDelta = new Vector2(200 * energie / energie_max, 30);
        menu_santee.rectTransform.sizeDelta = new Vector2(200 * santee / santee_max, 30);
        menu_polene.rectTransform.sizeDelta = new Vector2(200 * polene / polene_max, 30);

        // gestion de la recolte de polene 

        
        Collider[] objets = Physics.OverlapSphere(transform.position, 0.15f);

        if (objets.Length != 0)
        {
            foreach (Collider objet in objets)
            {
            
                GameObject source = objet.gameObject;
                fleur  fl =source.GetComponent<fleur>();
          

                if (fl != null && Input.GetMouseButtonDown(0)) // si c'est une fleur et qu'on clique, alors on charge du polene 
                {
                    fl.butiner(this); // je me passe en parametre pour qu elle connaisse les spécifité de ma variable qu'il faudra modifier
                    // Redundant with charger_polene's own clamp, kept in case butiner changes
                    // pollen another way.
                    if (polene > polene_max) { polene = polene_max; }
                }

            Ruche ruche = source.GetComponent<Ruche>();

            // Delivering needs an exactly full load; charger_polene clamps to polene_max so
            // equality is reachable.
            if (ruche!=null && polene>=polene_max)//dans ce cas on peux deponner
            {
                SceneManager.LoadScene("dialogue");
                }


            }
        }
    }


    public float la_vitesse()
    {
        // Speed scales with both ratios, e.g. vitesse 1, half health, half energy gives 0.25.
        return vitesse * (santee / santee_max) * (energie / energie_max);
    }

    public void consomation_deplassement()
    {



        float inclinaison = Mathf.Sin(-transform.localEulerAngles.x * Mathf.PI / 180);
        // Only upward pitch costs extra; climbing straight up doubles drain.
        if (inclinaison < 0) { inclinaison = 0; }
        energie -= (1 + inclinaison) * Time.deltaTime / 10;


        // Dropping under 25% resets energy to 50% at a cost of a quarter of max health, so energy
        // never stays below 25%. As with a wound, negative health loads the death scene.
        if (energie < 0.25f * energie_max)// quand l'energie est basse le joueur tombe dans les pommes , puis se rechargera a moitié 
        {
            energie = 0.5f * energie_max;
            santee -= santee_max * 0.25f;
            if (santee < 0) { SceneManager.LoadScene("mort"); }
        }


    }

    public void charger_polene(float qte)
    {
        s_polene.Play();
        // Only a fifth of the flower's quantity becomes pollen.
        polene += qte*0.2f;
        animator.SetBool("recolte", true); temps = 0.01f;

        if (polene > polene_max)
        {
            polene = polene_max;
            s_succes.Play();
        }
    }

    public void blessure(float degat)
    {
        s_choc.Play();
        santee -= degat;
        animator.SetBool("blessee", true);temps = 0.01f;
        // Exactly 0 health still survives; only negative health loads the death scene.
        if (santee < 0)
        {
            SceneManager.LoadScene("mort");
        }
    }

    public void fatigue(float fatigu)
    {
        energie -= fatigu;
    }



}
