/*
 * Moves this object along the camera's forward and right directions from the Vertical and
 * Horizontal axes, and charges each movement to the perso component on the same object. It also
 * eases the abeille object's pitch and roll toward a lean, which settles back to level once no key
 * is held.
 */
using UnityEngine;

public class DeplacementAbeille : MonoBehaviour
{
	public float vitesse = 2f;
	public Camera cam;
	public GameObject abeille;
	// Start is called before the first frame update
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
				perso abeille_perso = GetComponent<perso>();
				// Speed is read from perso every frame, so it overwrites the public vitesse.
				vitesse = abeille_perso.la_vitesse();
				float DeplX = Input.GetAxis("Vertical") * vitesse;
				float DeplY = Input.GetAxis("Horizontal") * vitesse;
				// Squaring catches input of either sign. Diagonal movement calls
				// consomation_deplassement twice per frame.
				if(DeplX*DeplX > 0){
					this.transform.position = this.transform.position + cam.transform.forward * DeplX * Time.deltaTime ;
					abeille_perso.consomation_deplassement();
					if (DeplX > 0){
						abeille.transform.localEulerAngles =abeille.transform.localEulerAngles*0.5f+0.5f*(new Vector3(10, 0, 0));
					}else{
							// Leaning back converges on 340 degrees: from 0, k is 360*0.5+170 =
							// 350, then 345, and so on.
							float k =(abeille.transform.localEulerAngles.x  <180 ?  360: abeille.transform.localEulerAngles.x)*0.5f+170;
							abeille.transform.localEulerAngles = new Vector3(k, 0, 0);
						}
				}
				if(DeplY*DeplY > 0){
					this.transform.position = this.transform.position + cam.transform.right * DeplY * Time.deltaTime *0.5f;
					abeille_perso.consomation_deplassement();
					if (DeplY < 0){
						abeille.transform.localEulerAngles =abeille.transform.localEulerAngles*0.5f+0.5f*(new Vector3(0, 0, 30));
					}else{
							float k =(abeille.transform.localEulerAngles.z  <180 ?  360: abeille.transform.localEulerAngles.z)*0.5f+165;
							abeille.transform.localEulerAngles = new Vector3(0, 0, k);
					}
				}
				if(DeplY==0 && DeplX==0){
					this.GetComponent<Rigidbody>().velocity = Vector3.zero;
					float inclinaison_x = 0;
					float inclinaison_z = 0;
					if(abeille.transform.localEulerAngles.x>180){
						// Above 180 the angle climbs toward 360, which is level: 340 becomes 350,
						// then 355. Smaller angles are halved toward 0.
						inclinaison_x = 180 + abeille.transform.localEulerAngles.x*0.5f;
					}else if(abeille.transform.localEulerAngles.x ==0){}else{
						inclinaison_x = abeille.transform.localEulerAngles.x*0.5f;
					}
					if(abeille.transform.localEulerAngles.z>180){
						inclinaison_z = 180 + abeille.transform.localEulerAngles.z*0.5f;
					}else if(abeille.transform.localEulerAngles.z ==0){}else{
						inclinaison_z = abeille.transform.localEulerAngles.z*0.5f;
					}
					abeille.transform.localEulerAngles = new Vector3(inclinaison_x, 0, inclinaison_z);
				}


				}
		}
