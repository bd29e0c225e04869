using UnityEngine;
using System;

[Serializable]
public class playerSize6 : MonoBehaviour {

	public AudioClip looseLife;



	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// Final stage has no growth and no collision handling, so only a reset removes it.
		if (globalVariables.resetPlayer == true)
		{
			Destroy(gameObject);
		}
		
	}
}
