/*
 * On tap, adds puan to the score on "randomPos", destroys itself and sets kayboldu so midyeOlustur
 * spawns the next object early.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class dokunKaybet : MonoBehaviour {

	
	public int puan;
	
	void OnMouseDown(){
		
		
			
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;

		Destroy(gameObject);
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().kayboldu=true;
	}
	
}
