/*
 * Computes tiers from the LevelSymbolBlock and LevelExplodeyBlock local bests once in Start; a
 * click with either tier at 5 or more clears the LevelNestedBlock score cache, spawns the
 * transition prefab and destroys the button.
 */
using UnityEngine;

public class LoadSectorN: MonoBehaviour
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

        ScoreBoardList sbl = new ScoreBoardList(PubVariables.GameLevel.LevelSymbolBlock);

        sbl.loadLocalLeaderBoard();
       
        HighestScore = sbl.getHighestScore();
        Tier = HighestScore / TierBase + 1;

        ScoreBoardList sbl2 = new ScoreBoardList(PubVariables.GameLevel.LevelExplodeyBlock);

        sbl2.loadLocalLeaderBoard();
       
        HighestScorE = sbl2.getHighestScore();
        TieR = HighestScorE / TierBasE + 1;


    }

    void OnClick()
    {


        // Either board alone unlocks; since the tiers are fixed in Start, a score earned while
        // this scene stays open isn't seen.
        if  ((Tier >= 5)||(TieR >= 5))
        {
       
            CacheManager.deleteScoreCache(PubVariables.GameLevel.LevelNestedBlock);

            Instantiate(Resources.Load("explosion To SectorN"));
            Destroy(gameObject);
        }
    }
}
