using UnityEngine;

public class LoadTitleScreen : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {

        Application.LoadLevel("Title Screen");
        
    }
}
