/*
 * Plays a timed slide show. After three seconds it clones hikayeSes once, and every 10.5 seconds
 * it advances kontrol. Step 1 destroys the object named "arkaplan1" and shows hikaye2. Steps 2 and
 * 3 each destroy the previous clone before showing hikaye3 and then hikaye4.
 */
using UnityEngine;

public class hikaye33 : MonoBehaviour {
	
	public GameObject hikaye1;
	public GameObject hikaye2;
	public GameObject hikaye3;
	public GameObject hikaye4;

	public GameObject hikayeSes;

	private GameObject hik1;
	private GameObject hik2;
	private GameObject hik3;
	private GameObject hik4;

	public GameObject arkaplanPos;
	private float timer=10.5f;
	private int kontrol=1;
	private float timer2=3.0f;


	// Update is called once per frame
	void Update () {



		if(timer2>0){
			timer2-=Time.deltaTime;
			if(timer2<0){

				Instantiate(hikayeSes,transform.position,transform.rotation);
			
			}}
		
		if(timer>0){
			
			timer-=Time.deltaTime;
			if(timer<0){
				
				if(kontrol==1){

					Destroy(GameObject.Find("arkaplan1"));
				
					hik2=Instantiate(hikaye2,transform.position,transform.rotation) as GameObject;
					kontrol++;}
				else if(kontrol==2){
					
					Destroy(hik2.gameObject);
					
					hik3=Instantiate(hikaye3,transform.position,transform.rotation) as GameObject;
					kontrol++;}
				else if(kontrol==3){
				Destroy(hik3.gameObject);
				hik4=Instantiate(hikaye4,transform.position,transform.rotation) as GameObject;
				kontrol++;}
				else if(kontrol==4){

					// Reached on the fourth tick, 4 × 10.5 = 42 seconds after start.
					Application.LoadLevel(2);
				}
				
				
				timer=10.5f;
			}
		}
		
		
	}	}
