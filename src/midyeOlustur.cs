/*
 * Runs one level by moving its own transform to random entries of konumlar and spawning tappable
 * objects there. It counts lives in midyeCan and score in midyeDeger, and other scripts change
 * both by finding it through the object named "randomPos". Three life icons are cloned at start
 * and switched to canEksi as lives drop. At zero lives the score is added to the saved toplamMD
 * total and stored as mDeger, and a game-over scene is loaded by dilDeger.
 */
using UnityEngine;
using UnityEngine.UI;

public class midyeOlustur : MonoBehaviour {
	
	public Vector3[] konumlar;
	
	public GameObject midye;
	public GameObject midyeBeyazInci;
	public GameObject kestane;
	public Canvas canvas;
	public Text midyeDegerText;
	public int midyeDeger;
	public static int toplamMidyeDeger;

	private int randomKonum;
	private int randomObje;
	public int midyeCan = 3;

	public GameObject istCan;
	public Vector3[] istCanKonumlar;

	private GameObject istCanDeg0;
	private GameObject istCanDeg1;
	private GameObject istCanDeg2;

	public Sprite canEksi;

	public float timerIst=1.5f;
	public float kestaneTimer=6.0f;

	public bool kayboldu;

	
	// Use this for initialization
	void Start () {
		
		//Midye oluşturma
		midyeDeger=0;
		midyeCan=3;
		toplamMidyeDeger=PlayerPrefs.GetInt("toplamMD");
		
		
		// Keeps a handle to each icon so the one for a lost life can be changed later;
		// istCanKonumlar needs at least three entries.
		for (int i = 0; i < 3; i++) {
			if(i==0){
				istCanDeg0 = Instantiate(istCan,istCanKonumlar[i],transform.rotation) as GameObject;
			}
			
			else if(i==1){
				istCanDeg1 = Instantiate(istCan,istCanKonumlar[i],transform.rotation) as GameObject;
			}
			else if(i==2){
				istCanDeg2 = Instantiate(istCan,istCanKonumlar[i],transform.rotation) as GameObject;
			}
			

		}
		
		// Integer Range(1,50) gives 1 to 49, so konumlar needs at least 49 entries.
		randomKonum=Random.Range(1,50);
		transform.position=konumlar[randomKonum-1];
		
		Instantiate(midye,transform.position,transform.rotation);
		
		
		//Oyun skorunu yazdırma
		canvas=canvas.GetComponent<Canvas>();
		midyeDegerText=midyeDegerText.GetComponent<Text>();
		

		

	}
	
	// Update is called once per frame
	void Update () {
		midyeDegerText.text=midyeDeger.ToString ();
		
		Debug.Log(toplamMidyeDeger);
		
		//Midye üretimi
		
		if(timerIst>0){
			
			timerIst-=Time.deltaTime;
			// kayboldu, set when an object is tapped away, forces a spawn now and restarts the 1.5
			// second wait.
			if(timerIst<0 || kayboldu==true){
				randomKonum=Random.Range(1,50);
				transform.position=konumlar[randomKonum-1];
				kayboldu=false;
				timerIst=1.5f;
				// Range(1,9) gives 1 to 8, so midyeBeyazInci appears with odds of 1 in 8.
				randomObje=Random.Range(1,9);
				
				if(randomObje==1){
					Instantiate(midyeBeyazInci,transform.position,transform.rotation);
				}
				else{
					Instantiate(midye,transform.position,transform.rotation);
				}
				
				
				
			}
			
		}

		if(midyeCan==2){
			istCanDeg2.GetComponent<SpriteRenderer>().sprite=canEksi;
		
		}
		else if(midyeCan==1){
			
			istCanDeg1.GetComponent<SpriteRenderer>().sprite=canEksi;

		}
		else if(midyeCan==0){
			istCanDeg0.GetComponent<SpriteRenderer>().sprite=canEksi;
			
			toplamMidyeDeger+=midyeDeger;
			PlayerPrefs.SetInt("toplamMD",toplamMidyeDeger);
			
			PlayerPrefs.SetInt("mDeger",midyeDeger);
			

			if(PlayerPrefs.GetInt("dilDeger")==1){
				
				Application.LoadLevel(7);
			}
			if(PlayerPrefs.GetInt("dilDeger")==2){
				
				Application.LoadLevel(8);
			}

		}

		

		if(kestaneTimer>0){
			
			kestaneTimer-=Time.deltaTime;
			if(kestaneTimer<0){
				int kestaneRandomKonum=Random.Range(1,50);
				transform.position=konumlar[kestaneRandomKonum-1];
			
				Instantiate(kestane,transform.position,transform.rotation);
				
				

				// The spawn interval shrinks as the score grows: a score of 40 waits 5 seconds,
				// 120 waits 3 and 600 waits 1. Negative scores fall in the first band.
				if( midyeDeger<=50){
					kestaneTimer=5.0f;
				}
				else if( midyeDeger>=51 && midyeDeger<=100){
					kestaneTimer=4.0f;
				}
				else if( midyeDeger>=101 && midyeDeger<=200){
					kestaneTimer=3.0f;
				}
				else if( midyeDeger>=201 && midyeDeger<=300){
					kestaneTimer=2.0f;
				}
				else if( midyeDeger>=301 && midyeDeger<=500){
					kestaneTimer=1.5f;
				}
				else if( midyeDeger>=501){
					kestaneTimer=1.0f;
				}
				
				
				
			}
			
			
		}

		
	}
	
	
}
