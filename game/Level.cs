/// <summary>
/// The Classic game level. It adds a sixteen-block achievement on top of the base block-explosion
/// stats, and marks Classic complete the first time it ends on tier 5 or above.
/// </summary>
public class Level : LevelBase
{
	public Level() : base()
	{
	}
	
	public override PubVariables.GameLevel getGameLevel() {
		return PubVariables.GameLevel.Classic;
	}
	
	#region Stats and Acheivements
	protected override void storeBlocksExplodedData(int numBlocksExploded) {
		// At least 16 blocks exploded at once also unlocks SixteenBlocks; the base stats are
		// stored either way.
		if (numBlocksExploded >= 16)
		{
			base.storeBlocksExplodedData(numBlocksExploded);
			AchievementManagerSingleton.get().addAchievement(Acheivements.Name.SixteenBlocks);
		}
		else
		{
			base.storeBlocksExplodedData(numBlocksExploded);
		}
	}
	
	public override void onLevelEnd(){
		// Completion is recorded only once; base end handling always runs.
		if(getScoreData().Tier > 4 && !ProgressionTracker.isGameLevelCompleted(getGameLevel()) ){
			ProgressionTracker.setGameLevelComplete(getGameLevel());
			base.onLevelEnd();
		}
		else{
			base.onLevelEnd();
		}
	}
	
	#endregion
}
