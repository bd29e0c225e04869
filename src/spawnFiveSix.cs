/*
 * When no object named "56" exists, randomly asks spawn5 or spawn6 for one enemy. It then clears
 * the ready flag.
 */
using UnityEngine;
[System.Serializable]
 public class spawnFiveSix : MonoBehaviour{

void Start () {

}

void Update () {

if(GameObject.Find("56") == null)
{
globalVariables.readyToSpawn56 = true;
}

if(globalVariables.readyToSpawn56 == true)
{
int spawnFive;
// Integer range 1 to 2, so each spawner has an even chance.
spawnFive = Random.Range(1,3);

if(spawnFive == 1)
spawn5.spawn = true;

if(spawnFive == 2)
spawn6.spawn = true;

}
globalVariables.readyToSpawn56 = false;

}
}
