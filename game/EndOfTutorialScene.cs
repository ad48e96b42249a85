/*
 * Records the tutorial as finished, starts a displacement tween on this object and, after a
 * two-second coroutine delay, starts the tween on the social prompt held in ask.
 */
using UnityEngine;
using System.Collections;

public class EndOfTutorialScene : MonoBehaviour {

    public AskAboutSocialScript ask;

	// Use this for initialization
	void Start () {
        TutorialInformationManager.setFinishedTutorial();

        TweenInterface.tweenDisplace(this.gameObject, new Vector3(5f, 0f, 0f), 1.35f, 0.02f, null);
        StartCoroutine(waitThenAskAboutSocial(2));
    }
    IEnumerator waitThenAskAboutSocial(float waitInSeconds) 
    {
        yield return new WaitForSeconds(waitInSeconds);
        ask.startTween();
    }
  
}
