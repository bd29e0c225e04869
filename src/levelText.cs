using UnityEngine;

/// <summary>
/// Shows the current level, refreshed every frame.
/// </summary>
public class levelText : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		((TextMesh)GetComponent(typeof(TextMesh))).text = "Level: " + globalVariables.level.ToString();
	}
}
