/*
 * Drives a level select screen. Each frame it shows the saved toplamMD total and greys out the
 * images of levels not yet unlocked, with thresholds of 200, 300 and 400 for bolum2, bolum3 and
 * the final. The button handlers load a level scene only when the same threshold is met. They
 * record the level number in the static restartDeger, which gameOverMenu reads to restart that
 * level.
 */
using UnityEngine;
using UnityEngine.UI;

public class bolumSec : MonoBehaviour {

	public Button bolum1;
	public Button bolum2;
	public Button bolum3;
	public Text toplamIst;

	public Image final1im;
	public Image bolum2im;
	public Image bolum3im;

	public static int restartDeger;

	// Use this for initialization
	void Start () {
		bolum1=bolum1.GetComponent<Button>();
		bolum2=bolum2.GetComponent<Button>();
		bolum3=bolum3.GetComponent<Button>();
		final1im=final1im.GetComponent<Image>();
		bolum2im=bolum2im.GetComponent<Image>();
		bolum3im=bolum3im.GetComponent<Image>();
		toplamIst=toplamIst.GetComponent<Text>();

	
	}
	
	// Update is called once per frame
	void Update () {
		toplamIst.text=PlayerPrefs.GetInt("toplamMD").ToString ();

		// A negative total matches no branch, so the colors stay as they were.
		if(PlayerPrefs.GetInt("toplamMD")>=0 && PlayerPrefs.GetInt("toplamMD")<200){
			bolum2im.color=Color.gray;
			bolum3im.color=Color.gray;
			final1im.color=Color.gray;
		}
		else if(PlayerPrefs.GetInt("toplamMD")>=200 && PlayerPrefs.GetInt("toplamMD")<300){
			bolum2im.color=Color.white;
			bolum3im.color=Color.gray;
			final1im.color=Color.gray;
		}
		else if(PlayerPrefs.GetInt("toplamMD")>=300 && PlayerPrefs.GetInt("toplamMD")<400){
			bolum2im.color=Color.white;
			bolum3im.color=Color.white;
			final1im.color=Color.gray;
		}
		else if(PlayerPrefs.GetInt("toplamMD")>=400){
			bolum2im.color=Color.white;
			bolum3im.color=Color.white;
			final1im.color=Color.white;
		}



	}

	public void Bolum1(){
	
		Application.LoadLevel(4);
		restartDeger=1;
		
		
	}
	public void Bolum2(){

		if(PlayerPrefs.GetInt("toplamMD")>=200){		
			Application.LoadLevel(5);
			restartDeger=2;
		}
		

	}

	public void Bolum3(){
		
		if(PlayerPrefs.GetInt("toplamMD")>=300){		
			Application.LoadLevel(6);
			restartDeger=3;
		}
		
		
	}

	/// <summary>
	/// Needs a toplamMD of at least 400; then dilDeger 1 loads scene 12 and 2 loads scene 10, and
	/// any other value does nothing.
	/// </summary>
	public void Final(){

		if(PlayerPrefs.GetInt("toplamMD")>=400){
			if(PlayerPrefs.GetInt("dilDeger")==1){
					Application.LoadLevel(12);
			}
			
			if(PlayerPrefs.GetInt("dilDeger")==2){
				
					Application.LoadLevel(10);
			}}
		
		
	}
	
	

}
