/*
 * Shows this object's UILabel at startup only while two chosen modes are both below tier 5. LevelL
 * and LevelR each pick one of six modes, whose local leaderboards give a best score; each tier is
 * that score divided by its own TierBase, plus one.
 */
using UnityEngine;

public class ProgressionLockedLocklar : MonoBehaviour {
	public Transform Splosion;
	public float Tier;
	public float TierBase;
	public float HighestScore;
	public int LevelL = 1;
	
	UILabel label;
	
	public ScoreBoardList sbl;
	
	public float TieR;
	public float TierBasE;
	public float HighestScorE;
	
	public int LevelR = 1;
	
	public ScoreBoardList sbL;
	
	// Use this for initialization
	void Start () {
		// LevelL and LevelR must each be 1 to 6 for the matching list to be created here before it
		// is loaded.
		if (LevelL == 1) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.Classic);
		}
		if (LevelL == 2) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelTimeoutBlock);
		}
		if (LevelL == 3) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelSymbolBlock);
		}
		if (LevelL == 4) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelNestedBlock);
		}
		if (LevelL == 5) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.LevelExplodeyBlock);
		}
		if (LevelL == 6) {
			sbl = new ScoreBoardList(PubVariables.GameLevel.Puzzle);
		}
		if (LevelR == 1) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.Classic);
		}
		if (LevelR == 2) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.LevelTimeoutBlock);
		}
		if (LevelR == 3) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.LevelSymbolBlock);
		}
		if (LevelR == 4) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.LevelNestedBlock);
		}
		if (LevelR == 5) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.LevelExplodeyBlock);
		}
		if (LevelR == 6) {
			sbL = new ScoreBoardList(PubVariables.GameLevel.Puzzle);
		}		
		
		sbl.loadLocalLeaderBoard();
		
		HighestScore = sbl.getHighestScore();
		
		// Division binds before the +1: with TierBase 1000, a best of 4000 gives 5 and hides the
		// label, while 3999 gives 4.999 and keeps it.
		Tier = HighestScore / TierBase+ 1; 	
		
		sbL.loadLocalLeaderBoard();
		
		HighestScorE = sbL.getHighestScore();
		
		TieR = HighestScorE / TierBasE + 1; 	
		
		if(Tier >= 5 || TieR >= 5)
		{
			label = GetComponent<UILabel>();
			label.enabled = false;
		}
		
		
		if(Tier < 5 && TieR < 5)
		{
			label = GetComponent<UILabel>();
			label.enabled = true;
		}
		
		
		
	}
}
