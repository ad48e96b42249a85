/*
 * Reads the Classic local best into Tier at Start, as one plus the score in TierBase units; a
 * click clears the Puzzle score cache before spawning the "explosion To Puzzle" prefab and
 * destroying this button.
 */
using UnityEngine;

public class LoadPuzzleNormal: MonoBehaviour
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
            if (Tier >= -1)
            {
                CacheManager.deleteScoreCache(PubVariables.GameLevel.Puzzle);

                Instantiate(Resources.Load("explosion To Puzzle"));
                Destroy(gameObject);
            }
    }
}
