using UnityEngine;

public class promeneur : MonoBehaviour
{
    private Vector3 centre, objectif;
    private float temps_recharge;
    public float vitesse, impacte, rayon;

    // Start is called before the first frame update
    void Start()
    {
        centre =new Vector3( transform.position.x,transform. position.y, transform.position.z);
        nouvel_objectif();
    }

    // Update is called once per frame
    void Update()
    {
        if (temps_recharge > 0) { temps_recharge -= Time.deltaTime; }

        // Within 0.1 × rayon of its target the walker picks a new point on the full-radius circle,
        // so it keeps crossing back through the area.
        if (Vector3.Distance(objectif, transform.position) <= 0.1 * rayon)//quand le promeneur est essez pres de son objectif, on en redefini un autre
        {
            nouvel_objectif();
        }


        // LookRotation receives a zero vector if the walker reaches its target exactly; the 0.1
        // check retargets first.
        transform.rotation = Quaternion.LookRotation((objectif - transform.position));
        transform.position = Vector3.MoveTowards(transform.position, objectif, vitesse * Time.deltaTime);
    }

    private void nouvel_objectif() // on se deplace vers un point aleatoire d un cercle centré sur "centre" et de rayon  "rayon" 
    {
        float angle = Random.Range(0, 2 * Mathf.PI);
        float x = centre.x + Mathf.Sin(angle) * rayon;
        float z = centre.z + Mathf.Cos(angle) * rayon;

        objectif = new Vector3(x , centre.y , z);
    }


    private void OnCollisionEnter(Collision collision)
    {
        if (temps_recharge <= 0)// pour eviter que le joueur se fasse toucher en permanance pendant qu'il est encore en collision 
        {

            // RequireReceiver logs an error when a colliding object has no blessure method, e.g.
            // terrain.
            collision.collider.SendMessage("blessure", impacte,SendMessageOptions.RequireReceiver);

            // One-second cooldown shared by all colliders hitting this walker.
            temps_recharge = 1f;

            
        }



    }




}
