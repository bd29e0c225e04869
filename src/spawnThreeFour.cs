/*
 * When no object named "34" exists, randomly raises spawn3's or spawn4's flag. The ready flag is
 * then cleared.
 */
using UnityEngine;
[System.Serializable]
 public class spawnThreeFour : MonoBehaviour{

void Start () {

}

void Update () {


if(GameObject.Find("34") == null)
{
globalVariables.readyToSpawn34 = true;
}

if(globalVariables.readyToSpawn34 == true)
{
int spawnThree;
// Yields 1 or 2 only, so exactly one spawner is chosen.
spawnThree = Random.Range(1,3);

if(spawnThree == 1)
spawn3.spawn = true;

if(spawnThree == 2)
spawn4.spawn = true;

}
globalVariables.readyToSpawn34 = false;

}
}
