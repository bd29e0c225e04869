/*
 * Works as the second spawner of the "12" pair. When spawnOneTwo sets its static flag, it
 * instantiates one of its six prefabs here and names it "12". spawnOneTwo uses that name to hold
 * off further spawns.
 */
using UnityEngine;

[System.Serializable]
 public class spawn2 : MonoBehaviour{
/// <summary>
/// Separate from spawn1.spawn, so the coordinator can pick which spawner fires.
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

void Update () {
if(spawn == true)
{
// Gives 1 to 6. Each value has the same chance, so every prefab is equally likely.
enemy = Random.Range(1,7);

switch(enemy)
{
case 1:
Transform enemy12 = Instantiate(enemy1, transform.position, transform.rotation) as Transform;
// Both spawners of this pair use the same name, so one check in spawnOneTwo covers enemies from
// either.
enemy12.name = "12";
break;

case 2:
Transform enemy22 = Instantiate(enemy2, transform.position, transform.rotation) as Transform;
enemy22.name = "12";
break;

case 3:
Transform enemy32 = Instantiate(enemy3, transform.position, transform.rotation) as Transform;
enemy32.name = "12";
break;

case 4:
Transform enemy42 = Instantiate(enemy4, transform.position, transform.rotation) as Transform;
enemy42.name = "12";
break;

case 5:
Transform enemy52 = Instantiate(enemy5, transform.position, transform.rotation) as Transform;
enemy52.name = "12";
break;

case 6:
Transform enemy62 = Instantiate(enemy6, transform.position, transform.rotation) as Transform;
enemy62.name = "12";
break;
}

// Cleared right after spawning. Otherwise a new enemy would be made every frame.
spawn = false;
}
}

}
