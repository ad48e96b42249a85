/*
 * Unlocks a button from one board: the Classic local best sets Tier in Start, and a click at tier
 * 5 or more clears the LevelTimeoutBlock score cache, spawns the transition prefab and destroys
 * the button.
 */
using UnityEngine;

public class LoadLocklar: MonoBehaviour
{
    public Transform Splosion;
    public float Tier;
    public float TierBase;
    public float HighestScore;


    void Start()
    {

        ScoreBoardList sbl = new ScoreBoardList(PubVariables.GameLevel.Classic);

        sbl.loadLocalLeaderBoard();
       
        HighestScore = sbl.getHighestScore();
        Tier = HighestScore / TierBase + 1;


    }

    void OnClick()
    {


        if (Tier >= 5)
        {

            CacheManager.deleteScoreCache(PubVariables.GameLevel.LevelTimeoutBlock);

            Instantiate(Resources.Load("explosion To Locklar"));
            Destroy(gameObject);
        }
    }
}
