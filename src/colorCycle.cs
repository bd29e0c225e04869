/*
 * Cycles the renderer's material colour through thirteen colours set in the inspector, one step
 * about every 0.1 seconds. Update starts ChangeColor only while ready is true, and the coroutine
 * clears ready until its wait ends, so only one step runs at a time. Update copies currentColor to
 * the material every frame.
 */
using UnityEngine;
using System.Collections;

public class colorCycle : MonoBehaviour {

	public Color color1, color2, color3, color4, color5, color6, color7, color8, color9, color10, color11, color12, color13;
	public bool ready;
	public Color currentColor;
	public int colorCounter;

	// Use this for initialization
	void Start () {
	
		ready = true;
		colorCounter = 1;
	}
	
	// Update is called once per frame
	void Update () {

		if( ready )
			StartCoroutine( ChangeColor() );

		renderer.material.color = currentColor;
	}

	IEnumerator ChangeColor(){

		ready = false;

		switch( colorCounter )
		{
			case 1: currentColor = color1; 
				break;
			
			case 2: currentColor = color2; 
				break;
				
			case 3: currentColor = color3; 
				break;
				
			case 4: currentColor = color4; 
				break;
				
			case 5: currentColor = color5; 
				break;
				
			case 6: currentColor = color6; 
				break;
				
			case 7: currentColor = color7; 
				break;
				
			case 8: currentColor = color8; 
				break;
				
			case 9: currentColor = color9; 
				break;
				
			case 10: currentColor = color10; 
				break;
				
			case 11: currentColor = color11; 
				break;
				
			case 12: currentColor = color12; 
				break;
				
			case 13: currentColor = color13; 
				break;
		}
		
		colorCounter++;
	
		// Wraps after the last colour: after color13 the counter becomes 14 and is reset to 1
		// here, so a full cycle of 13 steps takes about 1.3 seconds.
		if( colorCounter > 13 ) colorCounter = 1;

		yield return new WaitForSeconds(0.1f);

		ready = true;
	}
}
