/*
 * Unity component that owns the local achievement store and picks Google Play on Android, Game
 * Center on iPhone and none elsewhere. It also tracks whether sign-in succeeded. Start marks it to
 * survive scene loads and builds the store, so store calls made before Start hit a null field.
 * After a successful sign-in it loads the service's achievements and re-reports any that are
 * complete locally but missing or not at 100 percent there. The on/off choice for the service
 * lives in PlayerPrefs under "Social" as 1 or 0.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System;

public class AchievementManagerSingleton : MonoBehaviour
{
	private Acheivements acheivements;
	private bool loggedIn;
	private static Action<bool> bz;
	
	public bool isSocialSupported(){
		if (getSocialType() != SocialType.None){
			return true;
		}
		
		return false;
	}
	
	public bool isLoggedIn(){
		if(!isSocialSupported()){
			return false;
		}
		
		if (loggedIn){
			return true;
		}
		else{
			return false;
		}
	}
	
	public SocialType getSocialType() {
		
		if (Application.platform == RuntimePlatform.Android) {
			return SocialType.GooglePlay;
			
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return SocialType.GameCenter;
			
		} else {
			return SocialType.None;
		}
	}
	
	// Use this for initialization
	protected void Start ()
	{
		DontDestroyOnLoad(gameObject);
		acheivements = new Acheivements();
	}
	
	public void authenticateUser(Action<bool> func){
		if (!isSocialSupported()){
			func(false);
			return;
		}
		
		Social.localUser.Authenticate((bool success) => 
		{
			
			if(success){	
				loggedIn = true;
				ensureAcheivementsAreUpToDate();
			}
			func(success);
			
		});
	}
	
	public void disableSocial(){
		PlayerPrefs.SetInt("Social", 0);
		PlayerPrefs.Save();
	}
	public void enableSocial(){
		PlayerPrefs.SetInt("Social", 1);
		PlayerPrefs.Save();
	}
	
	/// <summary>
	/// A missing key is seeded with 0 without saving, so the default is disabled.
	/// </summary>
	public bool isSocialEnabled(){
		if (!PlayerPrefs.HasKey("Social")){
			PlayerPrefs.SetInt("Social", 0);
		}
		return PlayerPrefs.GetInt("Social") == 1 ? true : false;
	}

	
	private void ProcessAuthentication (bool success) {
		if (!success) {
			return;
		}
		
		Debug.Log ("ProcessResult:" + Social.localUser);
		loggedIn = true;
		ensureAcheivementsAreUpToDate();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	
	public static AchievementManagerSingleton get(){
		// Looks the object up by name on every call; the scene needs an object named
		// AchievementManager that carries this component.
		return GameObject.Find("AchievementManager").GetComponent<AchievementManagerSingleton>();
	}
	
	public bool hasAlreadyCompletedAchievement(Acheivements.Name achName){
		
		
		return acheivements.hasAlreadyCompletedAcheivement(achName);
	}
	
	public void addAchievement(Acheivements.Name achName){
		// Achievements already completed locally are skipped, so each is declared at most once
		// from here; the result callback ignores the outcome.
		if (acheivements.hasAlreadyCompletedAcheivement(achName)){
			return;
		}
		
		acheivements.declareCompletedAcheivement(achName, (bool success) => {
			
			
		});
	}
	
	public void displayAcheivements(){
		Social.ShowAchievementsUI();
	}
	
	private void displayAchievementComplete(Acheivements.Name name){
		Debug.Log(acheivements.getACHV(name).name + " Completed");
	}
	
	public void ensureAcheivementsAreUpToDate(){
		Social.LoadAchievements (achievements => {
			// Finds each local achievement among the service's by its platform id, so the service's
			// list may lack it or hold it in any order.
			for(int i = 0; i < Enum.GetValues(typeof(Acheivements.Name)).Length; i++){
				// Copied on each pass so that each callback sees its own value rather than the
				// shared loop counter.
				Acheivements.Name achName = (Acheivements.Name)i;
				ACHV achv = acheivements.getACHV(achName);
				string id = getSocialType() == SocialType.GooglePlay ? achv.GPVal : achv.GCVal;
				IAchievement reported = Array.Find(achievements, a => a.id == id);
				
				if(acheivements.hasAlreadyCompletedAcheivement((Acheivements.Name)i) && (reported == null || reported.percentCompleted != 100)){
					acheivements.declareCompletedAcheivement((Acheivements.Name)i, (bool success) => {
						
						
						if (success){
							displayAchievementComplete(achName);
						}
					});
				}
			}
		});
	}

}
