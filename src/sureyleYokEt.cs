/*
 * Removes its object 1.5 seconds after it starts updating and takes one life from midyeCan on the
 * object named "randomPos".
 */
using UnityEngine;

public class sureyleYokEt : MonoBehaviour {
	
	private float sureSay=1.5f;
	
	// Update is called once per frame
	void Update () {
		
		
		
		if(sureSay>0){
			sureSay-=Time.deltaTime;
			if(sureSay<0){
				
				
				
				Destroy(this.gameObject);
				
				GameObject.Find("randomPos").GetComponent<midyeOlustur>().midyeCan-=1;
				
				sureSay=1.5f;
			}
		}
		
		
	}}
