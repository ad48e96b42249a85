/*
 * Drives the high-score screen's NGUI labels for one game level. On enable, it resolves the level
 * and clears the labels. If a location is already known, it shows that location as the title and
 * asks the base class to download scores only if needed; otherwise it waits for the location
 * callbacks, which set the title and start a download. Downloaded score text is cached and, when
 * it belongs to this screen's level, parsed into sblGlobal and shown. switchToDomain swaps between
 * that online list and a freshly loaded local one.
 */
using UnityEngine;

public class HighScoreGraphicalMan : HighScoreMan
{
	public UILabel titleLabel;
	public UILabel namesLabel;
	public UILabel firstPlaceNameLabel;
	public UILabel scoresLabel;
	public UILabel firstPlaceScoreLabel;
	public PubVariables.GameLevel gameLevel;
	private PersistantLoader persistantLoader;
	private ScoreBoardList sblGlobal;
	public bool deriveGameType;
	#region OnStart/Enable stuff

	private bool isAlreadyLookingForGPS ()
	{
		return persistantLoader.getIsLookingForGPS ();
	}

	protected override void onOnEnable ()
	{
		// With deriveGameType set, the ScoreTracker's level overrides the inspector value; this
		// must happen before sblGlobal is built.
		if (this.deriveGameType)
		{
			ScoreKeeper scoreKeeper = GameObject.Find ("ScoreTracker").GetComponent<ScoreKeeper> ();
			this.gameLevel = scoreKeeper.getGameLevel ();
		}
		this.sblGlobal = new ScoreBoardList (this.gameLevel);
		GameObject persistantObject = GameObject.FindGameObjectWithTag ("PersistantObject");
		// An object tagged PersistantObject with a PersistantLoader must exist; persistantLoader is read
		// only by isAlreadyLookingForGPS.
		this.persistantLoader = persistantObject.GetComponent<PersistantLoader> ();
		namesLabel.text = string.Empty;
		scoresLabel.text = string.Empty;
		this.firstPlaceScoreLabel.text = string.Empty;
		this.firstPlaceNameLabel.text = string.Empty;
		if (HSDefs.lastKnownLocation == string.Empty)
		{
			titleLabel.text = "Trying to get location...";
		}
		else
		{
			titleLabel.text = HSDefs.lastKnownLocation;
			this.onlyDownloadIfNeeded (HSDefs.lastKnownLocation, this.gameLevel);
		}
	}

	public void switchToDomain (HSDefs.Domain domain)
	{
		// Device reloads the local board from storage on every switch, while Global reuses
		// sblGlobal as it stands.
		if (domain == HSDefs.Domain.Device)
		{
			ScoreBoardList sblLocal = new ScoreBoardList (this.gameLevel);
			sblLocal.loadLocalLeaderBoard ();
			this.displayTextFromSBL (sblLocal);
		}
		if (domain == HSDefs.Domain.Global)
		{
			this.displayTextFromSBL (this.sblGlobal);
		}
	}

	#endregion

	#region OnFoundThings
	protected override void onLocationFound (object sender, MessageEvent e)
	{
		titleLabel.text = e.message;
		this.beginDownloadingScore (e.message, gameLevel);
	}

	protected override void onLocationError (object sender, MessageEvent e)
	{
		titleLabel.text = e.message;
	}

	protected override void onLocationTimeOut (object sender, MessageEvent e)
	{
		titleLabel.text = "Location Timeout";
	}

	protected override void onScoreFound (object sender, MessageEvent e)
	{
		// Every score text that arrives is cached, even text for other levels; only a match with
		// this screen's level updates the labels.
		CacheManager.updateScoreCache (e.gameLevel, e.message);
		if (e.gameLevel == this.gameLevel)
		{
			// Clearing first makes a second download replace the list rather than extend it.
			this.sblGlobal.clear ();
			this.sblGlobal.loadScoresFromString (e.message);
			this.displayTextFromSBL (this.sblGlobal);
		}
	}
	
	protected override void onScoreDownloadError (object sender, MessageEvent e)
	{
		Debug.Log (e.message);
		titleLabel.text = "Could not connect " + e.message;
	}

	protected override void onScoreUploadError (object sender, MessageEvent e)
	{
		Debug.Log (e.message);
	}

	protected override void onSuccessfulUpload (object sender, MessageEvent e)
	{
	}
	#endregion

	private void clearText ()
	{
		this.firstPlaceNameLabel.text = string.Empty;
		this.firstPlaceScoreLabel.text = string.Empty;
		this.scoresLabel.text = string.Empty;
		namesLabel.text = string.Empty;
	}

	private void displayTextFromSBL (ScoreBoardList sbl)
	{
		this.clearText ();
		// An empty list leaves all four labels blank.
		if (sbl.isEmpty ())
			return;
		// Scores are zero-padded to six digits, so 4210 shows as 004210.
		firstPlaceScoreLabel.text = sbl.getScoreAtIndex (0).getScore ().ToString ().PadLeft (6, '0');
		firstPlaceNameLabel.text = sbl.getScoreAtIndex (0).getName ();
		// Two blank lines start the lower columns ahead of places 2 to 10.
		scoresLabel.text = scoresLabel.text + "\n\n";
		namesLabel.text = namesLabel.text + "\n\n";
		// Indices 1 to 9 add one line to both columns at a time, keeping names and scores aligned
		// row for row.
		for (int i = 1; i < 10; i++)
		{
			scoresLabel.text = scoresLabel.text + sbl.getScoreAtIndex (i).getScore ().ToString ().PadLeft (6, '0') + "\n";
			namesLabel.text = namesLabel.text + sbl.getScoreAtIndex (i).getName () + "\n";
		}
	}
}
