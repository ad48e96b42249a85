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
        if (scoreKeeper.Levelis == 1)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat normal")) as GameObject;
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 6)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat puzzle")) as GameObject;
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 3)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat symblaria")) as GameObject;
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 4)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat sectorN")) as GameObject;
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 5)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat explodey")) as GameObject;
            Destroy(gameObject);
        }
        if (scoreKeeper.Levelis == 2)
        {
            GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion repeat locklar")) as GameObject;
            Destroy(gameObject);
        }
    }
}
