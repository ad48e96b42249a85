/*
 * The tutorial's board: an InteractiveGrid that can name the one block the player is able to move.
 */
public class TutorialGrid : InteractiveGrid
{
	public TutorialGrid (BoardCFG boardCFG) : base(boardCFG)
	{
	}

	/// <summary>
	/// The first interactive block that can slide in some direction, or null when none can.
	/// </summary>
	public Block getOnlyMovableBlock ()
	{
		foreach (Block block in board)
		{
			if (!isMovableBlock (block.x, block.y))
			{
				continue;
			}
			for (int dir = (int)Direction.Left; dir <= (int)Direction.Down; dir++)
			{
				if (isMovableSpace (block.x, block.y, (Direction)dir))
				{
					return block;
				}
			}
		}
		return null;
	}
}
