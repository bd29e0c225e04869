using UnityEngine;

public class gameOver : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Hidden at start and shown once globalVariables reports game over; never hidden again.
		renderer.enabled = false;

	}
	
	// Update is called once per frame
	void Update () {

		if( globalVariables.gameOver == true )
			renderer.enabled = true;
	}
}
