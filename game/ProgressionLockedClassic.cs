/*
 * Shows or hides this object's UILabel once at startup from the local best score of one mode,
 * picked by Level 1 to 6. Tier is that score divided by TierBase, with no +1: with TierBase 1000,
 * a best of 7000 gives exactly 7 and hides the label, while 6999 keeps it shown.
 */
using UnityEngine;

public class ProgressionLockedClassic : MonoBehaviour {
	public Transform Splosion;
	public float Tier;
	public float TierBase;
	public float HighestScore;
	public float Level = 1f;
	
	UILabel label;
	
	public ScoreBoardList sbl;

	
	// Use this for initialization
	void Start () {
		// Level must be 1 to 6 so that sbl is created here before it is loaded.
		if (Level == 1) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.Classic);
		}
		if (Level == 2) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelTimeoutBlock);
		}
		if (Level == 3) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelSymbolBlock);
		}
		if (Level == 4) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelNestedBlock);
		}
		if (Level == 5) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelExplodeyBlock);
		}
		if (Level == 6) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.Puzzle);
		}	
		sbl.loadLocalLeaderBoard();
		
		Debug.Log(sbl.getHighestScore());
		HighestScore = sbl.getHighestScore();
		
		Tier = HighestScore / TierBase; 	
		
		if(Tier >= 7)
		{
			label = GetComponent<UILabel>();
			label.enabled = false;
		}
		
		
		if(Tier < 7)
		{
			label = GetComponent<UILabel>();
			label.enabled = true;
		}
		
		
		
	}
}
