using UnityEngine;

public class enemyWall78 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void Update()
	{
		// The two moves cancel, leaving the wall where it is.
		transform.Translate(0.1f, 0, 0);
		transform.Translate(-0.1f, 0, 0);
	}
}
