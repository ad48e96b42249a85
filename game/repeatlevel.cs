/*
 * Replays the finished level: on click it reads the level number from the ScoreTracker's
 * ScoreKeeper, spawns the matching "explosion repeat" prefab and destroys this button.
 */
using UnityEngine;

public class repeatlevel : MonoBehaviour
{

    public Transform Splosion;
    public GameObject otherGameObject;
    public ScoreKeeper scoreKeeper;
	
	// Use this for initialization
	void Start () 
    {
            otherGameObject = GameObject.Find("ScoreTracker");
            scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
         
	
	}

    void OnClick()
    {
        // Only one value can match, so at most one prefab spawns; Destroy takes effect after the
        // frame, so the later checks still run, and a number outside 1 to 6 does nothing and
        // leaves the button in place.
        if (scoreKeeper.Levelis == 1)
        {
            Instantiate(Resources.Load("explosion repeat normal"));
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 6)
        {
            Instantiate(Resources.Load("explosion repeat puzzle"));
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 3)
        {
            Instantiate(Resources.Load("explosion repeat symblaria"));
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 4)
        {
            Instantiate(Resources.Load("explosion repeat sectorN"));
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 5)
        {
            Instantiate(Resources.Load("explosion repeat explodey"));
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 2)
        {
            Instantiate(Resources.Load("explosion repeat locklar"));
            Destroy(gameObject);
        }
    }
}
