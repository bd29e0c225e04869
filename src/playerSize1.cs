/*
 * Smallest player stage. It starts with its collider off for one second, swaps itself for the
 * playerSize2 prefab when globalVariables.size reaches 2, and removes itself on a reset or game
 * over. Touching an enemy of any of the five colours costs a life and sets resetPlayer.
 */
using UnityEngine;
using System.Collections;

public class playerSize1 : MonoBehaviour {

	public Transform playerSize2;
	public AudioClip looseLife;
	public bool ready;

	// Use this for initialization
	void Start () {

		ready = true;
		StartCoroutine( Invincible() );
	}
	
	// Update is called once per frame
	void Update () {

		if( globalVariables.size == 2 )
		{
			Instantiate(playerSize2, transform.position, transform.rotation);
			Destroy(gameObject);
		}

		if( globalVariables.resetPlayer == true )
			Destroy(gameObject);

		if( globalVariables.gameOver == true )
			Destroy(gameObject);
	}

	IEnumerator Invincible(){
		
		ready = false;
		// With the collider off, OnCollisionEnter cannot fire, so a newly spawned player cannot
		// lose a life during this second.
		collider.enabled = false;
		yield return new WaitForSeconds(1.0f);
		collider.enabled = true;
	}

	void OnCollisionEnter(Collision collision){

		if( collision.transform.tag == "enemyRed" 
		   || collision.transform.tag == "enemyPurple" 
		   || collision.transform.tag == "enemyBlue" 
		   || collision.transform.tag == "enemyGreen" 
		   || collision.transform.tag == "enemyOrange" ) 
		{
			globalVariables.resetPlayer = true;
			globalVariables.lives--;
			AudioSource.PlayClipAtPoint(looseLife, transform.position);
			Destroy(gameObject);
		}
	}
}
