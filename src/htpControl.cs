using UnityEngine;

/// <summary>
/// Returns to the main menu from the instructions screen.
/// </summary>
public class htpControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Escape uses GetKey, so it fires on every frame it is held, not just on press.
		if( Input.GetKey("escape") || Input.GetKeyDown( KeyCode.JoystickButton3 ) )
			Application.LoadLevel("menu");
	}
}
