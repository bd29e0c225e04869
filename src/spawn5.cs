/*
 * Spawns one random enemy of six here when spawnFiveSix raises its static flag. It names the enemy
 * "56", so spawnFiveSix sees the slot as taken until the enemy is destroyed.
 */
using UnityEngine;
//ENEMY SPAWN 5,6
[System.Serializable]
 public class spawn5 : MonoBehaviour{
/// <summary>
/// Static request flag, set by spawnFiveSix and cleared here.
/// </summary>
public static bool spawn;
public int enemy;
public Transform enemy1;
public Transform enemy2;
public Transform enemy3;
public Transform enemy4;
public Transform enemy5;
public Transform enemy6;

void Start () {

}
//MOST COMMENTS HERE CAN BE SEEN IN SCRIPT ENEMYSPAWN.CS (SPAWN1)

void Update () {

if(spawn == true)
{
// Integer Random.Range(1,7) gives 1 to 6, one per prefab field.
enemy = Random.Range(1,7);

switch(enemy)
{
case 1:
Transform enemy56 = Instantiate(enemy1, transform.position, transform.rotation) as Transform;
// Every enemy from this spawner and from spawn6 gets this name. That is the name spawnFiveSix's
// Find looks for.
enemy56.name = "56";
break;

case 2:
Transform enemy66 = Instantiate(enemy2, transform.position, transform.rotation) as Transform;
enemy66.name = "56";
break;

case 3:
Transform enemy76 = Instantiate(enemy3, transform.position, transform.rotation) as Transform;
enemy76.name = "56";
break;

case 4:
Transform enemy86 = Instantiate(enemy4, transform.position, transform.rotation) as Transform;
enemy86.name = "56";
break;

case 5:
Transform enemy96 = Instantiate(enemy5, transform.position, transform.rotation) as Transform;
enemy96.name = "56";
break;

case 6:
Transform enemy106 = Instantiate(enemy6, transform.position, transform.rotation) as Transform;
enemy106.name = "56";
break;
}

// Clearing the flag after the switch ensures one enemy per request.
spawn = false;
}
}

}
