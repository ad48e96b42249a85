using UnityEngine;

public class LoadprePuzzleNormal : MonoBehaviour {

    public Transform Splosion;
	
	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {

      
                GameObject splosion = (GameObject)Instantiate(Resources.Load("explosion To Puzzle")) as GameObject;
                Destroy(gameObject);
            
        }
    
}
