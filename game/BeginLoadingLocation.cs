/*
 * Fetches and caches the player's location through the base class's lookup, keeping a single
 * persistent copy. On enable it loads the cached location into HSDefs and starts a lookup bounded
 * by timeSpentLookingForGPS. A found location replaces the cache and is stored; an error or a
 * timeout only ends the search and keeps the old value.
 */
using UnityEngine;
using System;

public class BeginLoadingLocation : HighScoreMan {
	public float timeSpentLookingForGPS;
	
	private bool isLookingForGPS;
	
	public bool getIsLookingForGPS(){
		return isLookingForGPS;	
	}
	
	private void loadLastKnownLocation(){
		if (PlayerPrefs.HasKey(HSDefs.keyLastKnownLocation)){
			HSDefs.lastKnownLocation = PlayerPrefs.GetString(HSDefs.keyLastKnownLocation);
		}
	}
	
	private void saveLastKnownLocation(){
		PlayerPrefs.SetString(HSDefs.keyLastKnownLocation, HSDefs.lastKnownLocation);
	}
	
	protected override void onOnEnable(){ 
		this.tag = "PersistantObject";
		
		
		
		// The count includes this object, whose tag was just set, so more than one means another
		// copy already exists and this one removes itself.
		if(GameObject.FindGameObjectsWithTag(this.tag).Length > 1){  
			UnityEngine.Object.Destroy(this);
			UnityEngine.Object.Destroy(this.gameObject);
			return;
		}
		
		isLookingForGPS = true;
		loadLastKnownLocation();
		
		beginLookingForLocation(timeSpentLookingForGPS);   
	}	
	
	protected override void onLocationFound(System.Object sender, MessageEvent e){
		
		HSDefs.lastKnownLocation = e.message;
		saveLastKnownLocation();
		isLookingForGPS = false;
	}
	
	
		
	protected override void onLocationError(System.Object sender, MessageEvent e){
		isLookingForGPS = false;
	}
	
	
		
	protected override void onLocationTimeOut(System.Object sender, MessageEvent e){
		isLookingForGPS = false;
	}
	
}
