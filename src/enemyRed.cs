/*
 * Moves the enemy sideways and lets any player tagged size 2 to 6 eat it. Each bite adds 20 points
 * and 3 size. Enemy walls remove it with no score.
 */
using UnityEngine;
[System.Serializable]
public class enemyRed : MonoBehaviour {

public AudioClip eat;
public float speed;
public int lefRight;
public string difficulty;
public float difficultyValue;

void Start ()
{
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

// Example: level 2 and difficultyValue 0.5 give a speed anywhere from 3.5 to 5.6.
speed = Random.Range(1f+globalVariables.level*1+difficultyValue, 5.1f+difficultyValue);


}

void Update () {
transform.Translate(speed*Time.deltaTime,0,0);
}

void OnCollisionEnter(Collision collision)
{
      // The same add of 3 to sizeCount happens for every colour. Only the score and the smallest
      // size allowed to eat differ between enemy types.
      if (collision.transform.tag == "playerSize2" || collision.transform.tag == "playerSize3" || collision.transform.tag == "playerSize4" || collision.transform.tag == "playerSize5" || collision.transform.tag == "playerSize6" )
      {
      globalVariables.score+=20;
      globalVariables.sizeCount+=3;
      AudioSource.PlayClipAtPoint(eat, transform.position);
      Destroy(gameObject);
      }
      
      // Destroying the object also removes its name from the scene, so the matching coordinator's
      // Find check sees the slot as free again.
      if (collision.transform.tag == "enemyWall")
      Destroy(gameObject);

}
}
