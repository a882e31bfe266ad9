/*
 * Game-over screen that shows the last run's score saved as mDeger, with the label picked by
 * dilDeger, and restarts the level chosen in bolumSec.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameOverMenu : MonoBehaviour {

	public int istSkor;
	public Canvas canvasGO;
	public Text skor;

	/// <summary>
	/// restartDeger stays 0 until a level is picked after launch, and in that case no scene loads.
	/// </summary>
	public void yenidenBasla(){

		if(bolumSec.restartDeger==1){		
			Application.LoadLevel(4);
		}
		else if(bolumSec.restartDeger==2){		
			Application.LoadLevel(5);
		}
		else if(bolumSec.restartDeger==3){		
			Application.LoadLevel(6);
		}
	}

	// Use this for initialization
	void Start () {
	
		canvasGO=canvasGO.GetComponent<Canvas>();
		skor=skor.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {

				
		if(PlayerPrefs.GetInt("dilDeger")==1){
			
			
			skor.text="Skor:" + PlayerPrefs.GetInt("mDeger").ToString();
			
			
		}
		
		if(PlayerPrefs.GetInt("dilDeger")==2){
			
			
			skor.text="Score:" + PlayerPrefs.GetInt("mDeger").ToString();
			
			
		}
	}
}
