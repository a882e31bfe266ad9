using UnityEngine;

public class kestaneDokunKaybet1 : MonoBehaviour {
	
	public int puan;

	public GameObject kestane;
	
void OnMouseDown(){
		
		
		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;
		
		Destroy(gameObject);


	GameObject tmp=Instantiate(kestane,transform.position,transform.rotation) as GameObject;


	GameObject.Find("randomPos").GetComponent<midyeOlustur>().kayboldu=true;
}

}
