/*
 * On tap, adds puan to the midyeOlustur score, destroys itself, leaves a beyazInci clone at its
 * spot and sets kayboldu so the next spawn comes early.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class dokunKaybetSpec : MonoBehaviour {

	public int puan;
	public GameObject beyazInci;
	
	void OnMouseDown(){
		
		
		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;
		
		Destroy(gameObject);

		Instantiate(beyazInci,transform.position,transform.rotation);
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().kayboldu=true;
	}
	
}
