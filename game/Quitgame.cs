using UnityEngine;

public class Quitgame : MonoBehaviour {

    public Transform Splosion;
	
	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {

        Application.Quit();
        
    }
}
