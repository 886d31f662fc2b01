/*
 * Gives pollen to a bee when harvested, hurts it only if toxique is positive, then stays empty
 * until regeneration seconds have passed.
 */
using UnityEngine;
public class fleur : MonoBehaviour
{
		public float polene = 10;
		public float fatigue = 2;
		public float regeneration = 10;
		/// <summary>
		/// Zero means idle. butiner sets a small positive value so that Update starts counting up,
		/// and the flower refills once the count exceeds regeneration.
		/// </summary>
		private float temps;
		private bool butinable;
		public float toxique;
		void Start()
		{
				GetComponent<Animator>().SetBool("polene",true);
				butinable = true;
	}

	// Update is called once per frame
	void Update()
	{
				if(temps >0){
					temps += Time.deltaTime;
					if(temps>regeneration){
						temps = 0;
						GetComponent<Animator>().SetBool("polene",true);
						butinable = true;
					}
				}
	}

	public void butiner(perso abeille){ //public car besoin de call ça depuis une autre classe
		if(butinable == true){
			abeille.charger_polene(polene);
			if(toxique>0){
				abeille.blessure(toxique);
			}
			abeille.fatigue(fatigue);
			GetComponent<Animator>().SetBool("polene",false);
			temps = 0.01f;
			butinable = false;
		}
	}
}
