/*
 * Holds shared game state in static fields that the player, spawner and text scripts read and
 * write. Start resets score, level, lives and growth. Update maps sizeCount to a size stage,
 * levels up at 70, and sets gameOver once lives reach zero.
 */
using UnityEngine;

public class globalVariables : MonoBehaviour {

	public static int score, level, lives, size, sizeCount;
	public static bool resetPlayer, gameOver;
	public static bool readyToSpawn12, readyToSpawn34, readyToSpawn56, readyToSpawn78;
	public AudioClip levelUp;

	public string difficulty;
	public static float difficultyEasy;
	public static float difficultyMedium;
	public static float difficultyHard;
	public static float difficultyInsane;
	
	// Use this for initialization
	void Start () {
	
		score = 0;
		level = 1;
		lives = 3;
		size = 1;
		sizeCount = 0;

		gameOver = false;

		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	
		difficulty = PlayerPrefs.GetString ("difficulty");
		
		difficultyEasy = 0;
		difficultyMedium = 1;
		difficultyHard = 2;
		difficultyInsane = 3;
	}
	
	// Update is called once per frame
	void Update () {

		// Cleared at the start of every Update, so a true value set elsewhere lasts only until
		// this line runs again.
		resetPlayer = false;

		// Example: a sizeCount of 25 gives size 3. From 60 to 69 no range matches, so size keeps
		// its last value until the level-up at 70.
		if( sizeCount >= 10 && sizeCount <= 19 )
			size = 2;

		if( sizeCount >= 20 && sizeCount <= 29 )
			size = 3;

		if( sizeCount >= 30 && sizeCount <= 39 )
			size = 4;

		if( sizeCount >= 40 && sizeCount <= 49 )
			size = 5;

		if( sizeCount >= 50 && sizeCount <= 59 )
			size = 6;
		
		if( sizeCount >= 70 )
		{	
			level++;
			size = 1;
			sizeCount = 0;
			AudioSource.PlayClipAtPoint(levelUp, transform.position);
			resetPlayer = true;
		}

		if( lives == 0 )
			gameOver = true;

		if( Input.GetKeyDown( KeyCode.JoystickButton3 ))
			Application.LoadLevel("menu");

		if( Input.GetKeyDown( KeyCode.JoystickButton0 ))
			Application.LoadLevel("moveCharacter");
	}
}
