/*
 * Button handlers that load scenes by index, set AudioListener.volume to 1 or 0 for all audio, and
 * choose scene 11 or 9 by stored dilDeger.
 */
using UnityEngine;

public class anaMenu : MonoBehaviour {

	public void playButtonClick () {
		
		
		Application.LoadLevel (3);
		
	
	}
	
	public void soundOnButton(){
		AudioListener.volume = 1;
	}
	public void soundOffButton(){
		AudioListener.volume = 0;

	}

	public void hikaye(){
	if(PlayerPrefs.GetInt("dilDeger")==1){
			Application.LoadLevel(11);
		}

		if(PlayerPrefs.GetInt("dilDeger")==2){

			Application.LoadLevel(9);
		}
	}
	public void infoBut(){
		Application.LoadLevel(13);
	}
}
