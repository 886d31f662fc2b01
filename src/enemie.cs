/*
 * Patrols toward random points on a circle around its start position. It chases any object
 * carrying a perso component inside its perception radius and strikes it once within 0.1 units, at
 * most once per second.
 */
using UnityEngine;

public class enemie : MonoBehaviour
{
		public float rayon_action;
		public float vitesse;
		public float lattaque;
		public float rayon_perception;
		private Vector3 centre;
		private Vector3 objectif;
		private float temps_recharge;
	// Start is called before the first frame update
	void Start()
	{
		centre = new Vector3(transform.position.x, transform.position.y, transform.position.z);
		nouvel_objectif();
		temps_recharge = 0;
	}

	// Update is called once per frame
	void Update()
	{
				// The cooldown runs down by frame time and clears the attack animation when it
				// ends.
				if(temps_recharge >0 ){
					temps_recharge -= Time.deltaTime;
					if(temps_recharge <=0){
						GetComponent<Animator>().SetBool("attaque", false);
					}
				}
				bool aucun_perso = true;
				Collider[] objets = Physics.OverlapSphere(this.transform.position, rayon_perception);
				if(objets.Length!=0){
					// Every perso found gets a turn and a step toward it in the same frame.
					// Patrolling resumes only when none is in range.
					foreach(Collider p in objets){
						if(p.GetComponent<perso>() != null){
							aucun_perso = false;
							transform.rotation = Quaternion.LookRotation(p.transform.position - this.transform.position);
							transform.position = Vector3.MoveTowards(transform.position, p.transform.position, vitesse*Time.deltaTime);
							if(Vector3.Distance(p.transform.position, transform.position) <0.1f){
								attaque(p);
							}
						}
					}
				}
				if(aucun_perso){
					// A new target is picked once the enemy is within a tenth of the radius of its
					// target.
					if(Vector3.Distance(objectif, transform.position) <= 0.1f*rayon_action){
					nouvel_objectif();
					}
					transform.rotation = Quaternion.LookRotation(objectif - this.transform.position);
					transform.position = Vector3.MoveTowards(transform.position, objectif, vitesse*Time.deltaTime);
				}


				}
		void nouvel_objectif(){
			// Sine on x and cosine on z place the target on the circle at the start height: alpha
			// 0 gives centre plus (0, 0, rayon_action).
			float alpha = Random.Range(0f, 2f*Mathf.PI);
			float new_x = centre.x + Mathf.Sin(alpha)*rayon_action;
			float new_z = centre.z + Mathf.Cos(alpha)*rayon_action;
			objectif = new Vector3(new_x, centre.y, new_z);
		}

		void attaque(Collider c){
			if(temps_recharge<=0){
				c.SendMessage("blessure", lattaque);
				GetComponent<Animator>().SetBool("attaque", true);
				temps_recharge = 1;
			}
		}
	}
