/*
 * On tap, adds puan to the midyeOlustur score, removes itself, leaves a kestane clone there and
 * sets kayboldu to hurry the next spawn.
 */
using UnityEngine;

public class kestaneDokunKaybet1 : MonoBehaviour {
	
	public int puan;

	public GameObject kestane;
	
void OnMouseDown(){
		
		
		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;
		
		Destroy(gameObject);


	Instantiate(kestane,transform.position,transform.rotation);


	GameObject.Find("randomPos").GetComponent<midyeOlustur>().kayboldu=true;
}

}
