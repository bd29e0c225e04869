/*
 * Works the same way as spawn7 but has its own static spawn flag and prefab set. spawnSevenEight
 * sets one flag or the other at random, so an enemy appears at either spawn point. Each new enemy
 * is named "78", the name spawnSevenEight searches for before it requests another, and the flag is
 * cleared right after so one request yields one enemy.
 */
using UnityEngine;

public class spawn8 : MonoBehaviour {

	public static bool spawn;
	public int enemy;
	public Transform enemy1, enemy2, enemy3, enemy4, enemy5, enemy6;
	
	void Start () {
	
	}

	void Update () {
		
		Transform newEnemy = null;
		
		if( spawn == true ) {
		
			enemy = Random.Range(1,7);
		
			switch( enemy )
			{
				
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
