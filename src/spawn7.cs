/*
 * Spawns one random enemy at this object's position whenever the static spawn flag is true, then
 * clears the flag so each request yields one enemy. spawnSevenEight sets the flag and looks for an
 * object named "78" to decide when to ask again, which is why each new enemy gets that name.
 */
using UnityEngine;

public class spawn7 : MonoBehaviour {

	public static bool spawn;
	public int enemy;
	public Transform enemy1, enemy2, enemy3, enemy4, enemy5, enemy6;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		Transform newEnemy = null;

		if( spawn == true ) {
		
			// Integer Random.Range excludes its upper bound, so the result is 1 to 6, one for each
			// prefab field.
			enemy = Random.Range(1,7);

			switch( enemy ) {

				case 1: 
					
					newEnemy = (Transform)Instantiate(enemy1, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
				
				case 2: 
					
					newEnemy = (Transform)Instantiate(enemy2, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
				
				case 3: 
					
					newEnemy = (Transform)Instantiate(enemy3, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
				
				case 4: 
					
					newEnemy = (Transform)Instantiate(enemy4, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
					
				case 5: 
					
					newEnemy = (Transform)Instantiate(enemy5, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
					
				case 6: 
					
					newEnemy = (Transform)Instantiate(enemy6, transform.position, transform.rotation);
					newEnemy.name = "78";
					break;
			}
			
			spawn = false;
		}	
	}
}
