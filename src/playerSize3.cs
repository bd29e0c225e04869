/*
 * Third player stage. It becomes the playerSize4 prefab when globalVariables.size reaches 4, and
 * removes itself on resetPlayer. Only blue, green and orange enemies cost a life here, since red
 * and purple are not in the check.
 */
using UnityEngine;

public class playerSize3 : MonoBehaviour {
	
	public Transform playerSize4;
	public AudioClip looseLife;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if( globalVariables.size == 4 )
		{
			Instantiate(playerSize4, transform.position, transform.rotation);
			Destroy(gameObject);
		}

		if( globalVariables.resetPlayer == true )
			Destroy(gameObject);
	}

	void OnCollisionEnter(Collision collision){
				
		if( collision.transform.tag == "enemyBlue" 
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
