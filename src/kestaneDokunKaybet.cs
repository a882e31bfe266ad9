/*
 * On tap, subtracts a fixed 10 from the score on "randomPos" and removes itself.
 */
using UnityEngine;

public class kestaneDokunKaybet : MonoBehaviour {

	void OnMouseDown(){
		

		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger-=10;
		
		Destroy(gameObject);
	}

}
