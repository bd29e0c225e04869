/*
 * Pushes the player's rigidbody from joystick axes while the game is not over. Axis 2 gives a
 * force along the object's local z. Axis 1 gives a world-x force after turning the object to face
 * left or right.
 */
using UnityEngine;

public class moveCharacter : MonoBehaviour {

	public float moveSpeed, moveVertical, moveHorizontal;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Example: an axis value of 1.0, a moveSpeed of 2 and a 0.02-second frame give 1.0 * 20 *
		// 0.02 = 0.4.
		moveVertical = Input.GetAxisRaw("Joy1 Axis 2") * (moveSpeed*10) * Time.deltaTime; 
		moveHorizontal = Input.GetAxisRaw("Joy1 Axis 1") * (moveSpeed*10) * Time.deltaTime;

		if( globalVariables.gameOver == false)
		{
			rigidbody.AddRelativeForce(0,0,moveVertical);

			if( moveHorizontal < 0 )
			{
				Quaternion rotation = transform.rotation;
				rotation.eulerAngles = new Vector3(rotation.eulerAngles.x, rotation.eulerAngles.y, 180); //left
				transform.rotation = rotation;
				rigidbody.AddForce(moveHorizontal, 0, 0);
			}

			if( moveHorizontal > 0 )
			{
				Quaternion rotation = transform.rotation;
				rotation.eulerAngles = new Vector3(rotation.eulerAngles.x, rotation.eulerAngles.y, 0); //right
				transform.rotation = rotation;
				rigidbody.AddForce(moveHorizontal, 0, 0);
			}
		}
	}
}
