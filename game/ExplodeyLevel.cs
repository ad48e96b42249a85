/*
 * A level where about 15% of spawned blocks are ExplodeyBlocks. When a run ends above tier 4, the
 * level is marked complete in ProgressionTracker.
 */
using UnityEngine;
using System;

public class ExplodeyLevel : LevelBase
{
	protected override void spawnBlock ()
	{
		lastSpawnTime = this.gameTime ();
		System.Random randomGenerator = new System.Random ();
		Block block;
		// NextDouble is uniform on [0,1), so values above 0.85 pick the exploding block about 15%
		// of the time.
		if (randomGenerator.NextDouble () > 0.85f)
		{
			block = iGrid.spawnBlock ("ExplodeyBlock", true);
		}
		else
		{
			block = iGrid.spawnBlock ("Block", true);
		}
		// The magnitude grows with the number of solid cells: spawnConstant 0.8, spawnVariable 0.1
		// and 10 solid cells give 2*(0.8+1.0)=3.6.
		float randomMagnitude = 2.0f * (difficultyVariables.spawnConstant + difficultyVariables.spawnVariable * iGrid.solidCount);
		if (block != null)
		{
			block.setBlockSpawnTime (this.lastSpawnTime, randomMagnitude);
			blockSize (block);
		}
	}

	public override void onLevelEnd ()
	{
		// Completion is recorded only once per level; both branches then end the level the same
		// way.
		if (this.getScoreData ().Tier > 4 && !ProgressionTracker.isGameLevelCompleted (this.getGameLevel ()))
		{
			ProgressionTracker.setGameLevelComplete (this.getGameLevel ());
			base.onLevelEnd ();
		}
		else
		{
			base.onLevelEnd ();
		}
	}

	public override PubVariables.GameLevel getGameLevel ()
	{
		return PubVariables.GameLevel.LevelExplodeyBlock;
	}
}
