/*
 * Builds a board configuration at startup from the inspector-set size, snapping and timeout plus
 * the level's game level, then passes it to the level and starts the score keeper.
 */
using UnityEngine;

public class GameMan : MonoBehaviour
{


    public LevelBase levelBase;
    public ScoreKeeper scoreKeeper;
    public bool snapToGameObject = false;
    public int boardWidth;
    public int boardHeight;
    public int timeoutInSeconds = 0;


    BoardCFG boardCFG;








    public LevelBase getCurrentLevel()
    {
        return levelBase;
    }
    public PubVariables.GameLevel getGameLevel()
    {
        return levelBase.getGameLevel();
    }


















    
    void Start()
    {
        // Read once, then shared by the board configuration and the score keeper.
        PubVariables.GameLevel gamelevel = levelBase.getGameLevel();

        boardCFG = new BoardCFG(new BoardCFGData(boardWidth, boardHeight, snapToGameObject, scoreKeeper, gamelevel, timeoutInSeconds, gameObject, levelBase));

        // The level is set up before the score keeper starts.
        levelBase.initializeBaseThenChild(boardCFG);
        scoreKeeper.initiateFromGameMan(gamelevel, levelBase);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
