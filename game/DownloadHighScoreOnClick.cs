/*
 * Turns a click into a forced download of this level's online scores. The click only sets a flag.
 * Each frame then retries until a location is known, and at that point the cached scores are
 * dropped and fresh ones are downloaded.
 */
using UnityEngine;

public class DownloadHighScoreOnClick : HighScoreMan
{
	public PubVariables.GameLevel gameLevel;
	private bool hasStartedDownload = false;
	private bool hasBeenClicked = false;
	private void OnClick ()
	{
		hasBeenClicked = true;
	}


	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (hasBeenClicked)
		{
			this.ensureDownloadHasStarted ();
		}
	}

	private void ensureDownloadHasStarted ()
	{
		if (!this.hasStartedDownload && HSDefs.lastKnownLocation != string.Empty)
		{
			// The cache is deleted first so the download cannot be satisfied from stored scores.
			CacheManager.deleteScoreCache (gameLevel);
			this.downloadRegardlessOfCache (HSDefs.lastKnownLocation, gameLevel);
			// Clearing the click flag ends the retry loop. While no location is known, the flag
			// stays set and the log line repeats every frame.
			hasBeenClicked = false;
		}
		else if (HSDefs.lastKnownLocation == string.Empty)
		{
			Debug.Log ("Trying to download " + this.gameLevel.ToString () + " but no known location!");
		}
	}
}
