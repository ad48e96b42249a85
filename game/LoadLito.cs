/*
 * Unlocks a button when either the LevelNestedBlock or the Puzzle local best reaches tier 5. Start
 * computes both tiers once, and a click then spawns the transition prefab and destroys the button.
 */
using UnityEngine;

public class LoadLito: MonoBehaviour
{
    public Transform Splosion;
    public float Tier;
    public float TieR;
    public float TierBase;
    public float TierBasE;
    public float HighestScore;
    public float HighestScorE;


    void Start()
    {

        ScoreBoardList sbl = new ScoreBoardList(PubVariables.GameLevel.LevelNestedBlock);

        sbl.loadLocalLeaderBoard();
       
        HighestScore = sbl.getHighestScore();
        // Tier is one plus the best score measured in TierBase units; with TierBase 1000, a best
        // of 4000 gives exactly 5.
        Tier = HighestScore / TierBase + 1;

        ScoreBoardList sbl2 = new ScoreBoardList(PubVariables.GameLevel.Puzzle);

        sbl2.loadLocalLeaderBoard();
       
        HighestScorE = sbl2.getHighestScore();
        TieR = HighestScorE / TierBasE + 1;


    }

    void OnClick()
    {


        if ((Tier >= 5) || (TieR >= 5))
        {
            Instantiate(Resources.Load("explosion To Lito"));
            Destroy(gameObject);
        }
    }
}
