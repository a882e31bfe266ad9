/*
 * Stores dilDeger as 1 or 2 and loads scene 11 or 9 to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class dilSecim : MonoBehaviour {


	public void TrSec(){
		PlayerPrefs.SetInt("dilDeger",1);
	Application.LoadLevel (11);
	}
	

	public void EnSec(){
		PlayerPrefs.SetInt("dilDeger",2);
	Application.LoadLevel(9);
	}
}
