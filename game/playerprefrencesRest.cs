using UnityEngine;

public class playerprefrencesRest : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
        PlayerPrefs.DeleteAll();
    
	
	}

   void Update()
    {
       
        
    }
}
