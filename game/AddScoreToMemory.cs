/*
 * On start, reads the current score and level from the ScoreTracker object. It then loads that
 * level's local leaderboard and adds and saves the score there. This happens once per component
 * instance.
 */
using UnityEngine;

public class AddScoreToMemory : MonoBehaviour
{
	private ScoreKeeper scoreKeeper;
	void Start ()
	{	
		GameObject scoreTrackerObject = GameObject.Find ("ScoreTracker");
		scoreKeeper = scoreTrackerObject.GetComponent<ScoreKeeper> ();
		int score = scoreKeeper.score;
		PubVariables.GameLevel gameLevel = scoreKeeper.getGameLevel ();
		ScoreBoardList _sbl = new ScoreBoardList (gameLevel);
		_sbl.loadLocalLeaderBoard ();
		_sbl.addAndSaveToLocal (score);
		Debug.Log ("Finished trying to add score to memory!");
	}
	#region Privates

	void Update ()
	{
	}

	#endregion
}
