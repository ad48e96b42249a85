/*
 * Runs the prompt that asks whether to turn on the social service. startTween wires AlertOnPress
 * callbacks onto the yes and no buttons. Yes saves the choice and finishes at once; no saves the
 * refusal, shows a note and finishes after three seconds. Finishing hides the buttons, tweens the
 * panel away and then loads the title screen.
 */
using UnityEngine;
using System.Collections;

public class AskAboutSocialScript : MonoBehaviour {
	public UIButton yes;
	public UIButton no;
	public UILabel lblToChange;
	// Use this for initialization
	void Start () {
		
	}
	
	public void onYes () {
		AchievementManagerSingleton.get().enableSocial();
		done ();		
	}
	
	private void done(){
		lblToChange.text = "Cool! You're ready to play!";
		
		float tweenTime = 2.0f;
		TweenInterface.tweenMove( gameObject, new Vector3(0,7,0), tweenTime, -.5f, null );
	
		yes.gameObject.SetActive( false );
		no.gameObject.SetActive( false );
		
		
		
		// With tweenTime at 2.0, the wait is 2.0 * 2 - 0.5 = 3.5 seconds before the scene changes.
		StartCoroutine(waitThenGoToTitleScreen(tweenTime*2-.5f));
	}
	
	public void onNo () {
		AchievementManagerSingleton.get().disableSocial();
		lblToChange.text = "Game Center is Disabled, it can be \n re-enabled in the settings menu";
		// done runs after this wait, which replaces this message and hides the buttons again.
		StartCoroutine( waitThenDone (3) );
		
		yes.gameObject.SetActive( false );
		no.gameObject.SetActive( false );
		
	}
	
	private IEnumerator waitThenDone (float waitInSeconds){
		yield return new WaitForSeconds( waitInSeconds );
		
		done ();
	}
	
	private IEnumerator waitThenGoToTitleScreen(float waitInSeconds)
	{
		yield return new WaitForSeconds (waitInSeconds);
		
		Application.LoadLevel("Title Screen");
		
	}
	
	void onEnable() {
		
	}
	
	
	
	public void startTween(){
		TweenInterface.tweenMove( gameObject, Vector3.zero, 0, 1, null );
		yes.gameObject.AddComponent<AlertOnPress>();
		yes.GetComponent<AlertOnPress>().setCallBack(onYes);
		
		no.gameObject.AddComponent<AlertOnPress>();
		no.GetComponent<AlertOnPress>().setCallBack(onNo);
		
	}
	
	
	void Update () {
		
	}
}
