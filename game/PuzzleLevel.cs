/*
 * The Puzzle mode ("PuzzleScene"). When a run ends above tier 4, the level is marked complete in
 * ProgressionTracker.
 */
using UnityEngine;

public class PuzzleLevel : LevelBase
{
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
		return PubVariables.GameLevel.Puzzle;
	}
}
