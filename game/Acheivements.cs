/*
 * Keeps one '0' or '1' character per achievement in a single PlayerPrefs string, indexed by the
 * Name enum value, and reports newly completed achievements to Google Play or Game Center through
 * Unity's Social API. The constructor fetches the manager component and builds the id table. It
 * then resets the stored string when the string is missing or longer than 11 characters, and pads
 * a shorter string than the list with '0's.
 * Completing an achievement always sets its flag locally first; the platform report happens only
 * when the manager says the player is logged in.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Pairs an achievement with its Google Play id (GPVal) and its Game Center id (GCVal);
/// isImplemented is false when either id is empty.
/// </summary>
public class  ACHV{
	public Acheivements.Name name;
	public string GPVal;
	public string GCVal;
	public ACHV(Acheivements.Name name, string GPVal, string GCVal){
		this.name = name;
		this.GPVal = GPVal;
		this.GCVal = GCVal;
	}
	
	public bool isImplemented(){
		if (GPVal == string.Empty || GCVal == string.Empty){
			return false;
		}
		return true;
	}
}

public class Acheivements
{
	public enum Name{
		PuzzleMastery = 0,
		TimeoutMastery = 1,
		SymbolBlockMastery = 2,
		ExplodeyBlockMastery = 3,
		NestedMastery = 4,
		ClassicMastery = 5,
		SixteenBlocks = 6,
		SeventeenBlocks = 7
	}
	public static string key = "ACHEIVEMENTS";
	private List<ACHV> achvs;
	private AchievementManagerSingleton acs;
		
	public Acheivements()
	{
		acs = AchievementManagerSingleton.get();
		achvs = genAchvs();
		
		
		if(!PlayerPrefs.HasKey(key) || PlayerPrefs.GetString(key).Length > 11){
			createStoredData();
		}
		else if(PlayerPrefs.GetString(key).Length < achvs.Count){
			PlayerPrefs.SetString(key, PlayerPrefs.GetString(key).PadRight(achvs.Count, '0'));
		}
	}
	
	/// <summary>
	/// List order must follow the enum values, since getACHV and declareCompletedAcheivement index
	/// the list by (int)Name. The last two entries have empty ids, so they are never reported.
	/// </summary>
	private List<ACHV> genAchvs(){
		List<ACHV> achLists = new List<ACHV>();
		achLists.Add(new ACHV(Acheivements.Name.PuzzleMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_1","com.melvifen.Luminux.achievement.001"));
		achLists.Add(new ACHV(Acheivements.Name.TimeoutMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_2","com.melvifen.Luminux.achievement.002"));
		achLists.Add(new ACHV(Acheivements.Name.SymbolBlockMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_3","com.melvifen.Luminux.achievement.003"));
		achLists.Add(new ACHV(Acheivements.Name.ExplodeyBlockMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_4","com.melvifen.Luminux.achievement.004"));
		achLists.Add(new ACHV(Acheivements.Name.NestedMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_5","com.melvifen.Luminux.achievement.005"));
		achLists.Add(new ACHV(Acheivements.Name.ClassicMastery, "GOOGLE_PLAY_ACHIEVEMENT_ID_6","com.melvifen.Luminux.achievement.006"));
		
		
		achLists.Add(new ACHV(Acheivements.Name.SixteenBlocks, string.Empty, string.Empty));
		achLists.Add(new ACHV(Acheivements.Name.SeventeenBlocks, string.Empty, string.Empty));
		
		return achLists;
	}
	
	public ACHV getACHV(Acheivements.Name achvname){
		return achvs[(int)achvname];
	}
	
	
	private string getStoredData(){
		return PlayerPrefs.GetString(key);
	}
	
	private void createStoredData(){
		Debug.Log("DELETED EVERYTHING");
		// Writes one '0' per list entry, so eight achievements give "00000000"; any completions
		// stored before are lost.
		PlayerPrefs.SetString(key, string.Empty.PadRight(achvs.Count, '0'));
	}
	
	public bool hasAlreadyCompletedAcheivement(Acheivements.Name achName){
		// The stored string must be longer than the enum value, or the indexer throws.
		return getStoredData()[(int)achName] == '1' ? true : false;
		
	}
	
	public void declareCompletedAcheivement(Acheivements.Name achName, Action<bool> callback){
		char[] flags = getStoredData().ToCharArray();
		// Setting index 2 (SymbolBlockMastery) turns "00000000" into "00100000".
		flags[(int)achName] = '1';
		
		//store it and save
		PlayerPrefs.SetString(key, new string(flags));
		PlayerPrefs.Save();
		
	
		if (hasAlreadyCompletedAcheivement(achName)){
			Debug.Log("DECLAREWORKSISH");
		}

		// callback is called only inside this branch; when the player is not logged in, it never
		// runs.
		if (acs.isLoggedIn()){
			if (acs.getSocialType() == SocialType.None || !achvs[(int)achName].isImplemented()){
				callback(false);
				return;
			}
			
			if (acs.getSocialType() == SocialType.GooglePlay){
				Social.ReportProgress(achvs[(int)achName].GPVal, 100.0f, callback);
			}
				
			else if (acs.getSocialType() == SocialType.GameCenter){
				Social.ReportProgress(achvs[(int)achName].GCVal, 100.0f, callback);
			}		
		}	
	} 
	
}
