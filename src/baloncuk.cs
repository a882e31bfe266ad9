/*
 * Spawns baloncukObject every 0.75 seconds at a randomly chosen stored position, using konumRandom
 * as the spawn pose.
 */
using UnityEngine;

public class baloncuk : MonoBehaviour {
	
	public Vector3[] baloncukKonumlar;
	public Transform konumRandom;
	public GameObject baloncukObject;

	public float time = 0.75f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(time > 0){

			time-=Time.deltaTime;
			if(time<0){
				// Integer Range(1,5) gives 1 to 4, so baloncukKonumlar needs indexes 0 to 3.
				int randomKonum=Random.Range(1,5);
				konumRandom.position=baloncukKonumlar[randomKonum-1];
				Instantiate(baloncukObject,konumRandom.position,konumRandom.rotation);
				time=0.75f;
			}



		}
	}

}
