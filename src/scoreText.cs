using UnityEngine;
using System;

[Serializable]
public class scoreText : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		((TextMesh)GetComponent(typeof(TextMesh))).text = "Score: " + globalVariables.score;
	}
}
