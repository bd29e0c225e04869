/*
 * Each frame, picks this object's texture from the global lives count. Any count other than 0 to 3
 * leaves the last texture in place.
 */
using UnityEngine;
[System.Serializable]
public class displayLives: MonoBehaviour {
public Texture one;
public Texture two;
public Texture three;
public Texture zero;

void Start () {

}

void Update () {

if(globalVariables.lives == 1) 
renderer.material.mainTexture = one;

if(globalVariables.lives == 2) 
renderer.material.mainTexture = two;

if(globalVariables.lives == 3) 
renderer.material.mainTexture = three;

if(globalVariables.lives == 0) 
renderer.material.mainTexture = zero;


}
}
