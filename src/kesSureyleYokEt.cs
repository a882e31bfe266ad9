using UnityEngine;

public class kesSureyleYokEt : MonoBehaviour {
	
	private float sureSay=1.5f;

	// Update is called once per frame
	void Update () {
		
		
		
		if(sureSay>0){
			sureSay-=Time.deltaTime;
			if(sureSay<0){

				
				
				// Removes the object 1.5 s after it appears, with no score or life change.
				Destroy(this.gameObject);
				
				
				
				sureSay=1.5f;
			}
		}
		
		
	}}
