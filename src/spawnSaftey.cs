using UnityEngine;
using System;

[Serializable]
public class spawnSaftey : MonoBehaviour {

	public Transform playerSize1;
	public Transform collisionStarter;

	public bool notColliding;

	// Use this for initialization
	public void Start () {

		notColliding = true;
	}
	
	// Update is called once per frame
	public void Update () {

		
		// frame animation to check for spawn collision.
		transform.Translate(.1f, 0, 0);
		transform.Translate(-.1f, 0, 0);
		
		
		// spawns player and destroys spawn once free of collision. 
		if (notColliding == true)
		{
			notColliding = false;
			// Collider off first so the new player does not hit the spawner before it is
			// destroyed.
			collider.enabled = false;
			Instantiate(playerSize1, transform.position, transform.rotation);
			Destroy(gameObject);
			
		}

	}


	// sets notColliding to true if the spawner doesm't hit the collider.

	public void OnCollisionEnter(Collision collision)
	{
		// Any contact blocks spawning until OnCollisionExit clears it.
		notColliding = false;

	}

	public void OnCollisionExit()
	{
		notColliding = true;
	}


}
