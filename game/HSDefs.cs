/*
 * Shared constants and static state for the high-score code. It covers the delegate shapes, the
 * score domains, the server endpoints, the last known location name and GPS fix, a default local
 * table and the PlayerPrefs key scheme. An empty lastKnownLocation is the sign, checked by other
 * classes, that no location is known yet.
 */
using UnityEngine;
public class HSDefs
{
	public const float numSecondsGPSTimeout = 15.0f;
	public delegate void TriggerWithMessageAndGameLevel (string message, PubVariables.GameLevel gameLevel);
	public delegate void TriggerGameLevel (PubVariables.GameLevel gameLevel);
	public delegate void TriggerWithMessage (string message);

	public enum Domain
	{
		Global = 0,
		Device = 1
	}
	#region stuffToChangeToDeploy


	public static string scoreURL = "scores.example/test/lumdisplay.php";
	public static string scoreUploadURL = "scores.example/test/lumaddscore.php";
	public static string locationURL = "scores.example/test/lumlocation.php";
	#endregion
	#region stuffThatStaysTheSame
	/// <summary>
	/// HighScoreGraphicalMan and DownloadHighScoreOnClick compare this with string.Empty to decide
	/// whether they can download.
	/// </summary>
	public static string lastKnownLocation = string.Empty;

	#region TextStuff

	/// <summary>
	/// Starts at (0,0), marked invalid and user-enabled.
	/// </summary>
	public static GPSCoords lastGPSCoords = new GPSCoords (0.0f, 0.0f, false, true);

	public enum LocationMessageType
	{
		Timeout,
		Error,
		Found}

	;

	public static string localText = "local";
	/// <summary>
	/// Fifteen placeholder entries from 1500 down to 100 in steps of 100, already in descending
	/// order.
	/// </summary>
	public static ScoreBoardUnit[] defaultLocalScoreBoard = {
		new ScoreBoardUnit (localText, 1500, string.Empty), 
		new ScoreBoardUnit (localText, 1400, string.Empty), 
		new ScoreBoardUnit (localText, 1300, string.Empty), 
		new ScoreBoardUnit (localText, 1200, string.Empty),  new ScoreBoardUnit (localText, 1100, string.Empty),
		new ScoreBoardUnit (localText, 1000, string.Empty), 
		new ScoreBoardUnit (localText, 900, string.Empty), 
		new ScoreBoardUnit (localText, 800, string.Empty), 
		new ScoreBoardUnit (localText, 700, string.Empty), 
		new ScoreBoardUnit (localText, 600, string.Empty), 
		new ScoreBoardUnit (localText, 500, string.Empty), 
		new ScoreBoardUnit (localText, 400, string.Empty), 
		new ScoreBoardUnit (localText, 300, string.Empty), 
		new ScoreBoardUnit (localText, 200, string.Empty), 
		new ScoreBoardUnit (localText, 100, string.Empty)
	};
	#endregion

	#region PHPConstants

	public static string keyLastKnownLocation = "Location";

	#endregion

	public static char splitdelim = ',';

	public static string getHSKeyFromGameLevel (PubVariables.GameLevel gameLevel, bool isLocal)
	{
		// Local keys add "Local" after the prefix: LevelExplodeyBlock gives
		// "HSBoard_LevelExplodeyBlock" for the online cache and "HSBoard_LocalLevelExplodeyBlock"
		// for the local board.
		return "HSBoard_" + (isLocal ? "Local" : string.Empty) + gameLevel.ToString ();
	}

	public delegate void Trigger ();

	#endregion
}
