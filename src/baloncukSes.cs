using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class baloncukSes : MonoBehaviour {

	public AudioSource audio;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Set every frame; playOnAwake only takes effect when the source next wakes.
		audio.playOnAwake=true;
		Debug.Log("geldim"); 
	}

	void OnMouseDown(){
	}



}
