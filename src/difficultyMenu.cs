/*
 * Lets the player pick one of four difficulties along a horizontal row. Update steps menuItem with
 * left and right input, moves this object under the chosen entry, and on confirm stores the name
 * in the field and in PlayerPrefs, then loads the "moveCharacter" scene. globalVariables reads
 * that stored string back under the same key when it starts.
 */
using UnityEngine;

public class difficultyMenu : MonoBehaviour {
	
	public int menuItem;
	public string difficulty;
	
	// Use this for initialization
	void Start () {
		
		menuItem = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Uses the same clamped stepping as the main menu, but horizontally: there is no wrap at
		// either end, and right wins if both keys are released in the same frame.
		switch( menuItem )
		{
		case 1 :
			if( Input.GetKeyUp( KeyCode.JoystickButton11) || Input.GetKeyUp( KeyCode.RightArrow ) )
				menuItem = 2;
			break;
			
		case 2 :
			if( Input.GetKeyUp( KeyCode.JoystickButton10) || Input.GetKeyUp( KeyCode.LeftArrow ) )
				menuItem = 1;
			if( Input.GetKeyUp( KeyCode.JoystickButton11) || Input.GetKeyUp( KeyCode.RightArrow ) )
				menuItem = 3;
			break;
			
		case 3 :
			if( Input.GetKeyUp( KeyCode.JoystickButton10) || Input.GetKeyUp( KeyCode.LeftArrow ) )
				menuItem = 2;
			if( Input.GetKeyUp( KeyCode.JoystickButton11) || Input.GetKeyUp( KeyCode.RightArrow ) )
				menuItem = 4;
			break;
			
		case 4 :
			if( Input.GetKeyUp( KeyCode.JoystickButton10) || Input.GetKeyUp( KeyCode.LeftArrow ) )
				menuItem = 3;
			break;
		}
		
		switch( menuItem )
		{
		case 1:
			transform.position = new Vector3(-4.66f, -0.15f, 0);
			break;
			
		case 2:
			transform.position = new Vector3(-2.32f, -0.15f, 0);
			break;
			
		case 3:
			transform.position = new Vector3(0.623f, -0.15f, 0);
			break;
			
		case 4:
			transform.position = new Vector3(2.966f, -0.15f, 0);
			break;
		}
		
		if( Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyUp("space"))
		{
			switch( menuItem )
			{
			case 1:
				Debug.Log("menu item 1 clicked");
				difficulty = "Easy";
				saveDifficulty("Easy");
				Application.LoadLevel("moveCharacter");
				break;
				
			case 2:
				Debug.Log("menu item 2 clicked");
				difficulty = "Medium";
				saveDifficulty("Medium");
				Application.LoadLevel("moveCharacter");
				break;
				
			case 3:
				Debug.Log("menu item 3 clicked");
				difficulty = "Hard";
				saveDifficulty("Hard");
				Application.LoadLevel("moveCharacter");
				break;
				
			case 4:
				Debug.Log("menu item 4 clicked");
				difficulty = "Insane";
				saveDifficulty("Insane");
				Application.LoadLevel("moveCharacter");
				break;
			}
		}
	}

	/// <summary>
	/// Persists the choice under the key "difficulty", the key globalVariables.Start reads. The
	/// value is one of "Easy", "Medium", "Hard" or "Insane".
	/// </summary>
	public void saveDifficulty(string diff){
		PlayerPrefs.SetString("difficulty", diff);
	}
}
