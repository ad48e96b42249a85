using UnityEngine;
using System.Collections.Generic;

public class LevelBase : MonoBehaviour
{
    public DifficultyVariables difficultyVariables;
    public InteractiveGrid iGrid;
    public UISlider rankUpSlider;
    protected BoardCFG boardCFG;
    protected ScoreData scoreData;
    protected bool spawnStop;
    protected float startWait;
    public float startTime;
    protected float nextDifficultyIncrease;

    public int doIt = 0;
    
    //used for stream and progress
    public bool officialStart = false;
    public bool freezeStream = false;
    protected float nextSpawnTime = 0f;
    protected float lastSpawnTime = 0f;
    public float lastExplodeTime = 0f;
    public float PanicCreated = 0f;
    public GameObject goodreal1;

    private float totalPausedTime = 0;
    private float timeWhenPaused = 0;

    protected float tierTime = 5f; //amount of seconds to "move on to the next level"

    public int tierBase = 20000; //original amount of points needed to tier up
    public int tierFactor = 4000; //increase in points therafter
    public int stage = 1; //stage of the game your on
    public int START_BLOCKS = 3;
    

    // Use this for initialization
    void Start()
    {
        lastExplodeTime = gameTime();
    }

    void Update()
    {
        tick();

    }

    public void initializeBaseThenChild(BoardCFG boardCFG){
        this.startWait = boardCFG.StartWait;
        this.boardCFG = boardCFG;

        startTime = Time.time;
        //start all the generation
        //how often to increase the difficulty            
        nextDifficultyIncrease = gameTime() + tierTime;
        
        //make a new score
        scoreData = new ScoreData();
        scoreData.Score = 0;
        scoreData.BlockCount = 0;
        scoreData.TotalBlocksDestroyed = 0;
        scoreData.GameOver = 0;
        scoreData.Tier = 1;
        scoreData.PointsForNextTier = tierBase + tierFactor;

        initializeGrid();

    }

    protected virtual void initializeGrid()
    {
                
        iGrid = new InteractiveGrid(boardCFG);
        initialBlocks();
    }

    protected float gameTime()
    {
        //If we have not initialized the board config yet return the time since instantiation. This happens on the first game frame. UGH!
        if (boardCFG == null)
        {
            return (Time.time - startTime) - totalPausedTime;
        }
        else if (boardCFG.Paused)
        {
            return (timeWhenPaused - startTime) - totalPausedTime;
        }
        else
        {
            return (Time.time - startTime) - totalPausedTime;
        }
    }

    public virtual PubVariables.GameLevel getGameLevel()
    {
        return PubVariables.GameLevel.None;
    }

    public ScoreData getScoreData()
    {
        return scoreData;
    }

    public void setSpawnStop(bool toSet)
    {
        spawnStop = toSet;
    }

    protected virtual void endGame()
    {
        if (doIt == 0)
	{
		scoreData.GameOver = 1;
	}
    }

    public virtual void onLevelEnd()
    {
        Application.LoadLevel("Level End");
    }

    protected virtual void initialBlocks()
    {

        for (int i = 0; i < START_BLOCKS; i++)
        {
            iGrid.spawnBlock("Block", false);
        }

        iGrid.freezeControls = true;
    }

    /// <summary>
    /// Returns true if the next three blocks is enough points to rank up.
    /// </summary>
    /// <returns></returns>
    public bool isWithinThreeBlocksOfRankUp()
    {
        if (getPointValueFromBlocksExploded(3) > scoreData.PointsForNextTier - scoreData.Score)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Gets the point value from blocks exploded.
    /// </summary>
    /// <returns>The point value from blocks exploded.</returns>
    /// <param name="numBlocksExploded">Number blocks exploded.</param>
    private int getPointValueFromBlocksExploded(int numBlocksExploded)
    {
        int points = 0;

        //Good = 2^n - 1
        if (numBlocksExploded > 3 && numBlocksExploded < 6)
        {
            points = (int) Mathf.Pow(2, numBlocksExploded) - 1;    
        }
        else if (numBlocksExploded > 5 && numBlocksExploded < 8)
        {
            //Great = 2^5 * 1.6^(n-5) - 1
            points = (int) (Mathf.Pow(2, 5) * Mathf.Pow(1.6f, numBlocksExploded - 5)) - 1;
        }
        else if (numBlocksExploded > 7)
        {
            //Fantastic = 2^5 * 1.6^2 * 1.3^(n-7) - 1
            points = (int) (Mathf.Pow(2, 5) * Mathf.Pow(1.6f, 2) * Mathf.Pow(1.3f, numBlocksExploded - 7)) - 1;
        }
        else
        {
            //Otherwise treat it as normal.
            points = (int)Mathf.Pow(2, numBlocksExploded) - 1;
        }

        points = points * difficultyVariables.bonusMultiplier;

        return points;
    }

    /// <summary>
    /// Stores the data on how the player cleared their blocks for statistics later.
    /// </summary>
    /// <param name="numBlocksExploded">Number blocks exploded.</param>
    protected virtual void storeBlocksExplodedData(int numBlocksExploded)
    {
        if (numBlocksExploded > 3 && numBlocksExploded < 6)
        {
            scoreData.Good++;    
        }

        if (numBlocksExploded > 5 && numBlocksExploded < 8)
        {
            scoreData.Great++;    
        }

        if (numBlocksExploded > 7)
        {
            scoreData.Fantastic++;
        }

        scoreData.TotalBlocksDestroyed += numBlocksExploded;
    }

    private void onBoardStateChange()
    {

        //record how many on the screen
        iGrid.solidCount = iGrid.calculateTotalBlocks();
        scoreData.BlockCount = iGrid.solidCount;

        //analyzes the board until no more blocks can be destroyed
        int blocksExploded = iGrid.analyzeBoard();

        //add to score with blocks destroyed
        int sumBlocksExploded = 0;
        while (blocksExploded > 0)
        {
            //add the score for however many were exploded.
            sumBlocksExploded += blocksExploded;
            blocksExploded = iGrid.analyzeBoard();

            lastExplodeTime = gameTime();
            
        }

        if (sumBlocksExploded > 0)
        {
            Debug.Log("Destroyed " + sumBlocksExploded);    
        }

        storeBlocksExplodedData(sumBlocksExploded);
        //now that we have our total for the round award the points.
        scoreData.Points = getPointValueFromBlocksExploded(sumBlocksExploded);
        scoreData.Score += scoreData.Points;
        //Check to see if they are allowed to move up a rank.
        if (sumBlocksExploded > 0 && isScoreAboveRankUpThreshold())
        {
            rankUp();
            
        }
    }


    public void pause()
    {
        if (boardCFG.Paused)
        {
            //If we are already paused there is nothing to do.
            return;
        }
        else
        {
            //We are pausing for the first time in a while.
            timeWhenPaused = Time.time;
            boardCFG.setPaused();
        }
    }

    public void unpause()
    {   
        if (!boardCFG.Paused)
        {
            return;
        }
        else
        {
            totalPausedTime += Time.time - timeWhenPaused;
            boardCFG.setUnPaused();
        }
    }

    public void tick()
    {

        //If the board is paused we want to simply not do anything.
        if (boardCFG.Paused)
        {
            return;
        }

        scoreData.TotalTime = (int)gameTime();

        if (scoreData.TotalTime >= startWait && !officialStart)
        {
            officialStart = true;
            iGrid.freezeControls = false;
        }

        onBoardStateChange();

        //after board state change, this is the nonrandom respawn
        if (iGrid.respawnTypeList.Count > 0) //if there are types we need to respawn
        {
            forceRespawnType(iGrid.respawnTypeList[iGrid.respawnTypeList.Count - 1]); //respawn last added block
            iGrid.respawnTypeList.RemoveAt(iGrid.respawnTypeList.Count - 1); //remove the most recent element
            forceRespawn();
        }

        if (!iGrid.full)
        {
            progress();
        }
        else
        {
            endGame();
        }
    }

    /// <summary>
    /// Determines if score is above rank up threshold.
    /// </summary>
    /// <returns><c>true</c> if this instance is score above rank up threshold; otherwise, <c>false</c>.</returns>
    protected bool isScoreAboveRankUpThreshold()
    {
        return scoreData.Score >= scoreData.PointsForNextTier;
    }

    protected virtual void spawnTicker()
    {
        List<Block> listOfBlocks = new List<Block>();
        if (!spawnStop && officialStart)
        {
            //every spawn update item size
            Block block;
            Block[,] board = iGrid.board;
            int count = board.GetLength(0);
		    int count2 = board.GetLength(1);
		    for (int i = 0; i < count; i++)
            {
			    for (int j = 0; j < count2; j++){
				    block = board[i,j];
                    if ((blockSize(block) >= 1))
                    {
			  		    iGrid.corporateBlock(block);
				  	    listOfBlocks.Add(block);	
                    }
                }
            }

            float spawnInterval = (difficultyVariables.spawnConstant + difficultyVariables.spawnVariable * iGrid.solidCount);
            if (gameTime() >= nextSpawnTime)
            {
                if (iGrid.forceRespawn == true)
                {
                    iGrid.forceRespawn = false;
                    Debug.Log("Forced Spawn!");
                }
                else
                {
                    freezeStream = false;
                }
                spawnBlock();
                nextSpawnTime = gameTime() + spawnInterval;
            }

        }
    }
        
    /// <summary>
    /// Check to see if we should increase the level for increased difficult.
    /// </summary>
    protected virtual void levelChecker()
    {
        if (gameTime() > nextDifficultyIncrease) {
                Debug.Log("Difficulty up!");
                stage++;

                nextDifficultyIncrease = tierTime * stage + gameTime();

                difficultyVariables.spawnConstant = PubVariables.clip(difficultyVariables.spawnConstant - difficultyVariables.dSpawnConstant);
                difficultyVariables.spawnVariable = PubVariables.clip(difficultyVariables.spawnVariable - difficultyVariables.dSpawnVariable);
                if (difficultyVariables.spawnVariable < 0f)
                {
                    difficultyVariables.spawnVariable = 0f;
                }
            }
    }
    protected virtual void forceRespawn()
    {
        if (spawnStop)
        {
            return;
        }
        spawnBlock();
        iGrid.forceRespawn = false;
    }

    //used by the inteactiveGrid
    protected void forceRespawnType(string type)
    {

    }

    protected virtual void progress()
    {
        spawnTicker();
        iGrid.tick();
        levelChecker();
        setBonusMultiplier();
        pointStream();

        if (PanicCreated == 1f && gameTime() - lastExplodeTime < 33f)
        {
            PanicCreated = 0f;
            Destroy(goodreal1);
        }
        if (gameTime() - lastExplodeTime > 33f && PanicCreated == 0f)
        {
            PanicCreated = 1f;
            goodreal1 = Instantiate(Resources.Load("PanicTime")) as GameObject;
        }
        if (gameTime() - lastExplodeTime > 38f) {
            scoreData.GameOver = 1;
        }
    }

    //ranks the player up
    protected virtual void rankUp()
    {
        scoreData.Tier++;
        scoreData.PointsForNextTier += tierBase + tierFactor;
        Debug.Log("Tier up! " + scoreData.Tier + " Upon hitting score: " + scoreData.Score);
        scoreData.Score += iGrid.explodeAllBlocks() * 100;
        spawnStop = true;
    }

    protected virtual void spawnBlock()
    {

        lastSpawnTime = gameTime();
        Block spawned = iGrid.spawnBlock("Block", true);
        float fillTime = 2.0f * (difficultyVariables.spawnConstant + difficultyVariables.spawnVariable * iGrid.solidCount);
        if (spawned != null)
        {
            spawned.setBlockSpawnTime(lastSpawnTime, fillTime);
            blockSize(spawned);
        }
    }

    protected void setBonusMultiplier()
    {
        if (gameTime() >= difficultyVariables.nextMultiplierIncrease)
        {
            Debug.Log("Bonus Multiplier!");
            difficultyVariables.bonusMultiplier += difficultyVariables.multiplierIncrease;
            difficultyVariables.nextMultiplierIncrease = gameTime() + difficultyVariables.multiplierWait;
        }
    }

    //sets the first half of the chart, uses pow,
    protected float blockSize(Block block)
    {
        float total = ((gameTime() - block.spawnTime) / block.fillTime) / 0.45f; //the float .45 is WEIRD, i get it though. The timestep should be divded by this.
        if (float.IsNaN(total) == true)
        {

            total = 0f;
        }
        total = PubVariables.clip(total);
        block.setSize (0.93f * (Mathf.Pow(2.0f, total) - 1f) + 0.07f);
        return (total);
    }

    //if the score is within alotted time, give it points
    protected virtual void pointStream()
    {
        
        if (officialStart == false || freezeStream == true)
        {
            difficultyVariables.lastPointStream = gameTime();
        }

        if (gameTime() - difficultyVariables.lastPointStream >= .1f)
        {
            scoreData.Score += (int)((gameTime() - difficultyVariables.lastPointStream) * difficultyVariables.pointsPerMs * 100);
            difficultyVariables.lastPointStream = gameTime();
        }
    }

    public Block getOnlyMovableBlock()
    {
        if (iGrid != null)
        {
            return ((TutorialGrid) iGrid).getOnlyMovableBlock();
        }
        else
        {
            return null;
        }

    }

    public Block getBlock(int x, int y)
    {
        return iGrid.getBlock(x, y);
    }
}
