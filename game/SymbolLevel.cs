/*
 * A level that spawns only symbol blocks. Each spawned block's fill time grows with the grid's
 * solid count. The level records completion the first time it ends with a tier above 4.
 */
using System;
using UnityEngine;

public class SymbolLevel : LevelBase
{
	protected override void spawnBlock()
	{
		this.lastSpawnTime = this.gameTime();
		Block block = this.iGrid.spawnBlock("SymbolBlock", true);
		// The fill time grows linearly: for example, constant 1, variable 0.1 and 5 solid blocks
		// give 1 + 0.5 = 1.5.
		float fillTime = this.difficultyVariables.spawnConstant + this.difficultyVariables.spawnVariable * this.iGrid.solidCount;
		if (block != null)
		{
			block.setBlockSpawnTime(this.lastSpawnTime, fillTime);
			this.blockSize(block);
		}
	}

	protected override void initialBlocks()
	{
		for (int i = 0; i < this.START_BLOCKS; i++)
		{
			this.iGrid.spawnBlock("SymbolBlock", false);
		}
		// Controls are frozen after the starting blocks are placed.
		this.iGrid.freezeControls = true;
	}

	public override void onLevelEnd()
	{
		// Both branches call the base method; a completion is recorded before it runs.
		if (this.getScoreData().Tier > 4 && !ProgressionTracker.isGameLevelCompleted(this.getGameLevel()))
		{
			ProgressionTracker.setGameLevelComplete(this.getGameLevel());
			base.onLevelEnd();
		}
		else
		{
			base.onLevelEnd();
		}
	}

	public override PubVariables.GameLevel getGameLevel()
	{
		return PubVariables.GameLevel.LevelSymbolBlock;
	}
}
