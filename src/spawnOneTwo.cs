using UnityEngine;

//MAIN ENEMY SPAWN  SCRIPT 1,2
[System.Serializable]
 public class spawnOneTwo : MonoBehaviour{

void Start () {

}

void Update () {


// The lane is free only when no object named "12" exists anywhere in the scene.
if(GameObject.Find("12") == null) //USED TO PREVENT MORE THAN 1 OBJECT ON SCREEN AT A TIME
{
globalVariables.readyToSpawn12 = true;
}

if(globalVariables.readyToSpawn12 == true)
{
int spawnOne;
// Integer range 1 to 2 picks one of the two spawn points of this lane.
spawnOne = Random.Range(1,3);//RANDOM NUMBER 1-2

if(spawnOne == 1)//IF 1, USE SCRIPT 1
spawn1.spawn = true;

if(spawnOne == 2)
spawn2.spawn = true;//IF 2, USE SCRIPT 2

}
// Cleared every frame, so a spawn is requested only on frames when no "12" object is found.
globalVariables.readyToSpawn12 = false;

}
}
