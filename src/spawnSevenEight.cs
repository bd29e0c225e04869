using UnityEngine;

/// <summary>
/// Picks spawn7 or spawn8 at random whenever no object named "78" exists.
/// </summary>
public class spawnSevenEight : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if( GameObject.Find("78") == null )
			globalVariables.readyToSpawn78 = true;

		if( globalVariables.readyToSpawn78 == true )
		{
		
			int number;
			// Yields 1 or 2; the upper bound is excluded.
			number = Random.Range(1, 3);
		
			if( number == 1 )
				spawn7.spawn = true;
			if( number == 2 )
				spawn8.spawn = true;
		}

		// Cleared every frame, so spawning depends only on the name lookup above.
		globalVariables.readyToSpawn78 = false;
	}
}
