using UnityEngine;

public class gameOver : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Hidden at start and shown once globalVariables reports game over; never hidden again.
		renderer.enabled = false;

	}
	
	// Update is called once per frame
	void Update () {

		var gameOverTrue = true;

		if( globalVariables.gameOver == gameOverTrue )
			renderer.enabled = true;
	}
}
