using UnityEngine;

public class ses2Cal : MonoBehaviour {

	public GameObject fonSes2;
	private float timer=100.0f;// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Spawns fonSes2 once, 100 seconds after this object starts.
		if(timer>0){
			timer-=Time.deltaTime;
			if(timer<0){
				Instantiate(fonSes2,transform.position,transform.rotation);
			}}
	}
}
