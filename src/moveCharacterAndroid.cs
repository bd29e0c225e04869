using UnityEngine;

public class moveCharacterAndroid : MonoBehaviour {
	
	public float moveSpeed, moveVertical, moveHorizontal;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Phone tilt drives movement; both axes push in local space, unlike the console version.
		moveVertical = Input.acceleration.y * (moveSpeed*10) * Time.deltaTime; 
		moveHorizontal = Input.acceleration.x * (moveSpeed*10) * Time.deltaTime;

		// Input is ignored once the game is over.
		if( globalVariables.gameOver == false)
		{
			rigidbody.AddRelativeForce(0,0,moveVertical);
			rigidbody.AddRelativeForce(moveHorizontal, 0, 0);
		}
	}
}
