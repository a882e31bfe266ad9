using UnityEngine;

public class hikayeKaydir : MonoBehaviour {

	public float deger;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Moves along local y at deger units per second, whatever the frame rate.
		transform.Translate(0,deger*Time.deltaTime,0);
	}
}
