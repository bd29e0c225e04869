/*
 * Second player stage. It replaces itself with the playerSize3 prefab when globalVariables.size
 * reaches 3, and removes itself when resetPlayer is set. Red enemies are left out of the collision
 * check, so only purple, blue, green and orange ones cost a life here.
 */
using UnityEngine;

public class playerSize2 : MonoBehaviour {
	
	public Transform playerSize3;
	public AudioClip looseLife;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if( globalVariables.size == 3 )
		{
			Instantiate(playerSize3, transform.position, transform.rotation);
			Destroy(gameObject);
		}

		if( globalVariables.resetPlayer == true )
			Destroy(gameObject);
	}

	void OnCollisionEnter(Collision collision){
			
		if( collision.transform.tag == "enemyPurple" 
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
