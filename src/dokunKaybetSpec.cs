using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class dokunKaybetSpec : MonoBehaviour {

	public int puan;
	public GameObject beyazInci;
	
	void OnMouseDown(){
		
		
		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;
		
		Destroy(gameObject);

		GameObject tmp=Instantiate(beyazInci,transform.position,transform.rotation) as GameObject;
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().kayboldu=true;
	}
	
}
