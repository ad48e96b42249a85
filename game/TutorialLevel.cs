/*
 * The tutorial's level: its board is a TutorialGrid, so that getOnlyMovableBlock can name the one
 * block that the player may move.
 */
public class TutorialLevel : LevelBase
{
	protected override void initializeGrid ()
	{
		this.iGrid = new TutorialGrid (this.boardCFG);
		this.initialBlocks ();
	}
}
