/*
 * Counts app launches in PlayerPrefs and loads the "Title Screen" scene two seconds after Start;
 * the counter is saved synchronously in Start, before the coroutine's delay ends.
 */
using UnityEngine;
using System.Collections;

public class LoadGame : MonoBehaviour {
	
    public int launchSetter;

    void Start()
    {
        OnTriggerEnter();

        // GetInt yields 0 when the key is missing, so the first launch stores 1.
        launchSetter = PlayerPrefs.GetInt("Times Launched");
        launchSetter++;
        PlayerPrefs.SetInt("Times Launched", launchSetter);
        Debug.Log(PlayerPrefs.GetInt("Times Launched"));
    }

    void CallingFunction()
    {
        StartCoroutine(WaitingFunction());
    }

    IEnumerator WaitingFunction()
    {
        yield return new WaitForSeconds(2);
      
        Application.LoadLevel("Title Screen");


    }
    void OnTriggerEnter()
    {
        CallingFunction();
    }

}
