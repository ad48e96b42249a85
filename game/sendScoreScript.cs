/*
 * Half a second after start, reads the current level from the ScoreTracker object, asks for high
 * scores at the saved location, and stores the returned list in the score cache.
 */
using UnityEngine;
using System.Collections;

public class sendScoreScript : HighScoreMan
{
    /// <summary>
    /// Set by the coroutine and read back when the scores arrive.
    /// </summary>
    PubVariables.GameLevel gameLevel;
	// Use this for initialization
	void Start()
	{
		StartCoroutine(waitThenStartDownload());
	}

	IEnumerator waitThenStartDownload()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject scoreTracker = GameObject.Find("ScoreTracker");
		ScoreKeeper scoreKeeper = scoreTracker.GetComponent<ScoreKeeper>();
		gameLevel = scoreKeeper.getGameLevel();
        Debug.Log(gameLevel.ToString());
		
		beginDownloadingScore(HSDefs.lastKnownLocation, gameLevel);
		
	}

	protected override void onScoreFound(object sender, MessageEvent e)
	{
		ScoreBoardList scoreBoard = new ScoreBoardList(gameLevel);
		scoreBoard.loadScoresFromString(e.message);
        CacheManager.updateScoreCache(gameLevel, scoreBoard.getTextValue());

	}
}
