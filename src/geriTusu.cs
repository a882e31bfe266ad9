/*
 * Handles Escape by current scene index: 1 or 2 quits, and 4, 5 or 6 loads 3. Scenes 3, 7, 8 or 13
 * load 2 when dilDeger is 2, or 1 when it is 1.
 */
using UnityEngine;

public class geriTusu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Other scene indexes, and dilDeger values other than 1 or 2, do nothing.
		if(Input.GetKeyDown(KeyCode.Escape)){

			if(Application.loadedLevel==1 || Application.loadedLevel==2){

				Application.Quit();

			}
			else if(Application.loadedLevel==3 || Application.loadedLevel==7 || Application.loadedLevel==8 ){
				if(PlayerPrefs.GetInt("dilDeger")==2){
					Application.LoadLevel(2);}
					
					
				else if(PlayerPrefs.GetInt("dilDeger")==1){
					Application.LoadLevel(1);}
			}
			else if(Application.loadedLevel==4 || Application.loadedLevel==5 || Application.loadedLevel==6){
				Application.LoadLevel(3);
			}
			else if(Application.loadedLevel==13){
				if(PlayerPrefs.GetInt("dilDeger")==2){
					Application.LoadLevel(2);}
				
				
				else if(PlayerPrefs.GetInt("dilDeger")==1){
					Application.LoadLevel(1);}
			}
		}
	}
}
