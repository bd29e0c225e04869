using UnityEngine;

/// <summary>
/// Spawns the first player shape and drops a safety zone at the start point on every reset.
/// </summary>
public class playerControl : MonoBehaviour {

	public Transform playerSize1;
	public Transform spawnSafteyZone;

	// Use this for initialization
	void Start () {
	
		Instantiate(playerSize1, transform.position, transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {

		if( globalVariables.resetPlayer == true )
		{
			// Repeats the growth reset so a reset caused by a hit also starts growth over.
			globalVariables.size = 1;
			globalVariables.sizeCount = 0;
			Instantiate(spawnSafteyZone, transform.position, transform.rotation);
		}
	}
}
