/*
 * Replaces the size-five player with the size-six prefab at size 6, and removes itself on a reset
 * or an enemy hit.
 */
using UnityEngine;
using System;

[Serializable]
public class playerSize5 : MonoBehaviour {

	public Transform playerSize6;
	public AudioClip looseLife;
	
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		if (globalVariables.size == 6)
		{
			Instantiate(playerSize6, transform.position, transform.rotation);
			Destroy(gameObject);
		}

		if (globalVariables.resetPlayer == true)
		{
			Destroy(gameObject);
		}
		
	}

	public void OnCollisionEnter(Collision collision)
	{
		// Green enemies are harmless at this size; only orange ones cost a life.
		if (collision.transform.tag == "enemyOrange")
		{
			globalVariables.resetPlayer = true;
			globalVariables.lives--;
			AudioSource.PlayClipAtPoint(looseLife, transform.position);
			Destroy(gameObject);
		}
	}
}
