/*
 * Tints this object's material every frame with the shared colour chosen by cameraBackgroundColor.
 */
using UnityEngine;

[System.Serializable]
 public class colorEdges : MonoBehaviour{
void Start () {

}

void Update () {
renderer.material.color= cameraBackgroundColor.currentColor;
}
}
