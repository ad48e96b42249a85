/*
 * The "LevelNestedBlock" mode: about one spawned block in ten is a NestedBlock. When a run ends
 * above tier 4, the level is marked complete in ProgressionTracker.
 */
using UnityEngine;

public class NestedLevel : LevelBase
{
	protected override void spawnBlock ()
	{
		this.lastSpawnTime = this.gameTime ();
		System.Random random = new System.Random ();
		Block block;
		if (random.NextDouble () > 0.1f)
		{
			block = this.iGrid.spawnBlock ("Block", true);
		}
		else
		{
			block = this.iGrid.spawnBlock ("NestedBlock", true);
		}
		float fillTime = this.difficultyVariables.spawnConstant + this.difficultyVariables.spawnVariable * this.iGrid.solidCount;
		if (block != null)
		{
			block.setBlockSpawnTime (this.lastSpawnTime, fillTime);
			this.blockSize (block);
		}
	}

	public override void onLevelEnd ()
	{
		if (this.getScoreData ().Tier > 4 && !ProgressionTracker.isGameLevelCompleted (this.getGameLevel ()))
		{
			ProgressionTracker.setGameLevelComplete (this.getGameLevel ());
		}
		base.onLevelEnd ();
	}

	public override PubVariables.GameLevel getGameLevel ()
	{
		return PubVariables.GameLevel.LevelNestedBlock;
	}
}
