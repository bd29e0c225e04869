/*
 * Holds the shared background colour. It starts as defaultColor, and once the game is over it
 * switches to a random one of fifteen inspector colours at most every three seconds. Update copies
 * currentColor onto the camera each frame, and the static value is also read by colorEdges.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
 public class cameraBackgroundColor : MonoBehaviour{
public Color defaultColor;
public Color color1;
public Color color2;
public Color color3;
public Color color4;
public Color color5;
public Color color6;
public Color color7;
public Color color8;
public Color color9;
public Color color10;
public Color color11;
public Color color12;
public Color color13;
public Color color14;
public Color color15;
/// <summary>
/// Static, so every reader sees the last colour chosen, whichever instance chose it.
/// </summary>
public static Color currentColor;
/// <summary>
/// Guards ChangeColor so only one coroutine runs at a time. Without it, Update would start a new
/// coroutine every frame while gameOver is true.
/// </summary>
public bool ready;
public int randomColor;






void Start () 
{
ready = true;
currentColor = defaultColor;
}

void Update () 
{

if (globalVariables.gameOver == true && ready == true){
StartCoroutine(ChangeColor());}


camera.backgroundColor = currentColor;
}

IEnumerator ChangeColor()
{
ready = false;
// Integer Random.Range excludes its upper bound, so this yields 1 to 15, one value per case below.
randomColor = Random.Range(1,16);

switch (randomColor)
{
case 1:
currentColor = color1;
break;
case 2:
currentColor = color2;
break;
case 3:
currentColor = color3;
break;
case 4:
currentColor = color4;
break;
case 5:
currentColor = color5;
break;
case 6:
currentColor = color6;
break;
case 7:
currentColor = color7;
break;
case 8:
currentColor = color8;
break;
case 9:
currentColor = color9;
break;
case 10:
currentColor = color10;
break;
case 11:
currentColor = color11;
break;
case 12:
currentColor = color12;
break;
case 13:
currentColor = color13;
break;
case 14:
currentColor = color14;
break;
case 15:
currentColor = color15;
break;
}
// Keeps ready false for three seconds, which spaces the colour changes three seconds apart.
yield return new WaitForSeconds(3);
ready = true;
}
}
