/*
 * Replaces the size-four player with the size-five prefab once the shared size reaches 5. It also
 * removes itself when a player reset is flagged, and on touching a green or orange enemy it costs
 * a life.
 */
using UnityEngine;
using System;

[Serializable]
public class playerSize4 : MonoBehaviour {

	public Transform playerSize5;
	public AudioClip looseLife;


	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
		if (globalVariables.size == 5)
		{
			Instantiate(playerSize5, transform.position, transform.rotation);
			Destroy(gameObject);
		}

		if (globalVariables.resetPlayer == true)
		{
			Destroy(gameObject);
		}

	}
	
	public void OnCollisionEnter(Collision collision)
	{
		// Either enemy colour ends this size, and the reset flag tells other player objects
		// checking it to remove themselves.
		if (collision.transform.tag == "enemyGreen" || collision.transform.tag == "enemyOrange")
		{
			globalVariables.resetPlayer = true;
			globalVariables.lives--;
			AudioSource.PlayClipAtPoint(looseLife, transform.position);
			Destroy(gameObject);
		}
	}
}
