using UnityEngine;

public class istrdiyeDon : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Spins 90 degrees per second about z, so one full turn takes 4 seconds.
		transform.Rotate (0, 0, 90*Time.deltaTime);
	
	}
}
