/*
 * Lives on the ScoreTracker object. GameMan hands it the round's level; each frame it copies the
 * round's ScoreData into the fields that the end screen reads. On a rank up it lets the level spawn
 * again, and when the round is over it keeps its object for the "Level End" scene and ends the
 * level once.
 */
using UnityEngine;

public class ScoreKeeper : MonoBehaviour
{
	public int score;
	public int endScore;
	public int tier;
	public int pointsForNextTier;
	public int good;
	public int great;
	public int fantastic;
	public int totalTime;
	public int totalBlocksDestroyed;
	public int Levelis;
	private PubVariables.GameLevel gameLevel;
	private LevelBase levelBase;
	private bool hasEnded;

	public void initiateFromGameMan (PubVariables.GameLevel gameLevel, LevelBase levelBase)
	{
		this.gameLevel = gameLevel;
		this.levelBase = levelBase;
		this.Levelis = levelNumber (gameLevel);
		this.hasEnded = false;
		// A ScoreTracker kept from the last round goes, so the end screen finds this one.
		foreach (ScoreKeeper other in FindObjectsOfType<ScoreKeeper> ())
		{
			if (other != this && other.name == name)
			{
				Destroy (other.gameObject);
			}
		}
	}

	public PubVariables.GameLevel getGameLevel ()
	{
		return gameLevel;
	}

	private static int levelNumber (PubVariables.GameLevel gameLevel)
	{
		switch (gameLevel)
		{
		case PubVariables.GameLevel.Classic:
			return 1;
		case PubVariables.GameLevel.LevelTimeoutBlock:
			return 2;
		case PubVariables.GameLevel.LevelSymbolBlock:
			return 3;
		case PubVariables.GameLevel.LevelNestedBlock:
			return 4;
		case PubVariables.GameLevel.LevelExplodeyBlock:
			return 5;
		case PubVariables.GameLevel.Puzzle:
			return 6;
		}
		return 0;
	}

	void Update ()
	{
		if (levelBase == null || levelBase.getScoreData () == null)
		{
			return;
		}
		ScoreData scoreData = levelBase.getScoreData ();
		if (scoreData.Tier > tier && tier > 0)
		{
			// LevelBase.rankUp stops spawning; play goes on at the new rank.
			levelBase.setSpawnStop (false);
		}
		score = scoreData.Score;
		tier = scoreData.Tier;
		pointsForNextTier = scoreData.PointsForNextTier;
		good = scoreData.Good;
		great = scoreData.Great;
		fantastic = scoreData.Fantastic;
		totalTime = scoreData.TotalTime;
		totalBlocksDestroyed = scoreData.TotalBlocksDestroyed;
		if (scoreData.GameOver == 1 && !hasEnded)
		{
			hasEnded = true;
			endScore = score;
			DontDestroyOnLoad (gameObject);
			levelBase.onLevelEnd ();
		}
	}
}
