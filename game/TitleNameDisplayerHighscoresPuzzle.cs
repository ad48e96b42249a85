/*
 * Loads the local Puzzle leaderboard on start and writes its highest score to the Unity console.
 */
using UnityEngine;

public class TitleNameDisplayerHighscoresPuzzle : MonoBehaviour {
	
	public Transform Splosion;
	// Use this for initialization
	void Start () {
		ScoreBoardList sbl = new ScoreBoardList (PubVariables.GameLevel.Puzzle);
		sbl.loadLocalLeaderBoard ();
													
		Debug.Log(sbl.getHighestScore());
	}
	

	
}
