/*
 * Moves the enemy along its local x axis at a random speed raised by level and stored difficulty.
 * A player tagged size 4 to 6 eats it for score and size. Touching an enemy wall also removes it.
 */
using UnityEngine;

//MOVEMENT CLASSES
[System.Serializable]
 public class enemyBlue : MonoBehaviour {

public AudioClip eat;
public float speed;
public int lefRight;
public string difficulty;
public float difficultyValue;

void Start ()
{
// The difficulty string is read once, at spawn, so changing it later affects only enemies spawned
// after the change.
difficulty = PlayerPrefs.GetString ("difficulty");

if (difficulty == "Easy")
difficultyValue = globalVariables.difficultyEasy;
else if (difficulty == "Medium")
difficultyValue = globalVariables.difficultyMedium;
else if (difficulty == "Hard")
difficultyValue = globalVariables.difficultyHard;
else if (difficulty == "Insane")
difficultyValue = globalVariables.difficultyInsane;
else difficultyValue = 0;

// Float Random.Range includes both ends. For example, level 1 with difficultyValue 0 gives a speed
// from 2 to 5.1.
speed = Random.Range(1f+globalVariables.level*1+difficultyValue, 5.1f+difficultyValue);


}

void Update () {
transform.Translate(speed*Time.deltaTime,0,0);
}

void OnCollisionEnter(Collision collision)
{
      if (collision.transform.tag == "playerSize4" || collision.transform.tag == "playerSize5" || collision.transform.tag == "playerSize6")
      {
      globalVariables.score+=40;
      globalVariables.sizeCount+=3;
      AudioSource.PlayClipAtPoint(eat, transform.position);
      Destroy(gameObject);
      }
      
      if (collision.transform.tag == "enemyWall")
      Destroy(gameObject);

}
}
