/*
 * On click spawns the "explosion To Puzzle" prefab and destroys this button, with no tier check
 * and no cache clearing.
 */
using UnityEngine;

public class LoadprePuzzleNormal : MonoBehaviour {

    public Transform Splosion;
	
	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {

      
                Instantiate(Resources.Load("explosion To Puzzle"));
                Destroy(gameObject);
            
        }
    
}
