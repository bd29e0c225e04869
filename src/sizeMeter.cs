/*
 * Shows the player's size on a meter by setting the renderer's main texture each frame to
 * whichever of six assigned textures matches the shared size value.
 */
using UnityEngine;
using System;

[Serializable]
public class sizeMeter : MonoBehaviour {

	public Texture one;
	public Texture two;
	public Texture three;
	public Texture four;
	public Texture five;
	public Texture six;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		// A size outside 1 to 6 matches no branch, so the meter keeps the last texture it showed.
		if (globalVariables.size == 1)
		{
			renderer.material.mainTexture = one;
		}
		
		if (globalVariables.size == 2)
		{
			renderer.material.mainTexture = two;
		}
		
		if (globalVariables.size == 3)
		{
			renderer.material.mainTexture = three;
		}
		
		if (globalVariables.size == 4)
		{
			renderer.material.mainTexture = four;
		}
		
		if (globalVariables.size == 5)
		{
			renderer.material.mainTexture = five;
		}
		
		if (globalVariables.size == 6)
		{
			renderer.material.mainTexture = six;
		}
		
	}
}
