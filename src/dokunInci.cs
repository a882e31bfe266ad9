/*
 * On tap, adds puan to the midyeOlustur score on "randomPos" and removes itself.
 */
using UnityEngine;

public class dokunInci : MonoBehaviour {

	public int puan;
	
	public GameObject beyazInci;


	
	void OnMouseDown(){



		
		GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeDeger+=puan;
		
		Destroy(gameObject);
	}
}
