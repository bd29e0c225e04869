/*
 * Spawns one random enemy of six at this object's pose when its static flag is raised by
 * spawnThreeFour. It names the enemy "34" so that coordinator waits until the enemy is destroyed.
 */
using UnityEngine;

//ENEMY SPAWN 3,4
[System.Serializable]
 public class spawn3 : MonoBehaviour{
/// <summary>
/// Raised only from outside, by spawnThreeFour, and lowered here after use.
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
// 1 to 6 inclusive, because the integer overload excludes 7.
enemy = Random.Range(1,7);

switch(enemy)
{
case 1:
Transform enemy34 = Instantiate(enemy1, transform.position, transform.rotation) as Transform;
// The name ties this enemy to spawnThreeFour's Find("34") check. It does not depend on which
// prefab was chosen.
enemy34.name = "34";
break;

case 2:
Transform enemy44 = Instantiate(enemy2, transform.position, transform.rotation) as Transform;
enemy44.name = "34";
break;

case 3:
Transform enemy54 = Instantiate(enemy3, transform.position, transform.rotation) as Transform;
enemy54.name = "34";
break;

case 4:
Transform enemy64 = Instantiate(enemy4, transform.position, transform.rotation) as Transform;
enemy64.name = "34";
break;

case 5:
Transform enemy74 = Instantiate(enemy5, transform.position, transform.rotation) as Transform;
enemy74.name = "34";
break;

case 6:
Transform enemy84 = Instantiate(enemy6, transform.position, transform.rotation) as Transform;
enemy84.name = "34";
break;
}

// Clearing here makes each request produce a single instance rather than one per frame.
spawn = false;
}
}

}
