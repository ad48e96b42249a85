/*
 * One round of each other mode (Timeout, Symbol, Explodey, Nested, Puzzle), and the tutorial
 * board's one movable block.
 */
using UnityEngine;
using Xunit;

public class ModeTests : BoardTest
{
	[Fact]
	public void ATimeOutBlockLocksInPlaceAfterTenSeconds ()
	{
		LevelBase level = Still<TimeoutLevel> ();
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		// The TimeOutBlock sits just above (2,0), the gap that would finish the Blue row at (0,0)
		// and (1,0).
		Place (level, 2, 1, "Blue", "TimeOutBlock");
		// At 10.5 s, past the ten-second lock, the drag down is refused: the block stays at (2,1),
		// (2,0) stays empty and nothing is destroyed.
		Host.RunSeconds (10.5f);
		Drag (level, 2, 1, new Vector2 (0, -0.8f));
		Assert.Equal ("TimeOutBlock", level.getBlock (2, 1).type);
		Assert.True (level.getBlock (2, 0).isEmpty ());
		Assert.Equal (0, Tracker ().totalBlocksDestroyed);
	}

	[Fact]
	public void ThreeColoursSharingASymbolExplodeWhenDraggedIntoARow ()
	{
		LevelBase level = Still<SymbolLevel> ();
		SymbolType symbol = ((SymbolBlock)Place (level, 0, 0, "Blue", "SymbolBlock")).getSymbolType ();
		// The three blocks share one symbol but have three colours. Dragging the one at (2,1) down
		// 0.8 units puts it in (2,0) and finishes the row.
		PlaceSymbol (level, 1, 0, "Green", symbol, true);
		PlaceSymbol (level, 2, 1, "Yellow", symbol, true);
		Host.Frame ();
		Drag (level, 2, 1, new Vector2 (0, -0.8f));
		Host.Frame ();
		Assert.Equal (3, Tracker ().totalBlocksDestroyed);
		Assert.Empty (Blocks (level));
	}

	[Fact]
	public void AnExplodeyBlockBlastsTheThreeByThreeAroundIt ()
	{
		LevelBase level = Still<ExplodeyLevel> ();
		// The null entry marks the ExplodeyBlock at (2,2), the centre of the 3 by 3 from (1,1) to
		// (3,3). With the Blues at (0,2) and (1,2) it makes a row of three. That row plus the
		// eight cells around the centre come to 10 blocks, and the Purple at (4,2) lies outside
		// both.
		string[] around = { "Green", "Orange", "Green", "Blue", null, "Yellow", "Orange", "Green", "Orange" };
		for (int i = 0; i < 9; i++)
		{
			Place (level, 1 + i % 3, 1 + i / 3, around[i] ?? "Blue", around[i] == null ? "ExplodeyBlock" : "Block");
		}
		Place (level, 0, 2, "Blue");
		Place (level, 4, 2, "Purple");
		Host.RunFrames (2);
		Assert.Equal (10, Tracker ().totalBlocksDestroyed);
		Assert.Equal ("Purple", Assert.Single (Blocks (level)).color);
	}

	[Fact]
	public void ANestedBlockLeavesABlockOfItsInnerColour ()
	{
		LevelBase level = Still<NestedLevel> ();
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		string inner = Inner (Place (level, 2, 0, "Blue", "NestedBlock"));
		// The row's explosion leaves a real plain Block at x 2, coloured with the nested block's
		// inner colour.
		Host.RunFrames (2);
		Block left = Assert.Single (Blocks (level));
		Assert.Equal (new object[] { 2, inner, "Block", true }, new object[] { left.x, left.color, left.type, left.real });
	}

	[Fact]
	public void AFullPuzzleBoardEndsInLevelEndAsAPuzzleRound ()
	{
		LevelBase level = Still<PuzzleLevel> ();
		Fill (level);
		Assert.True (Host.RunUntil (() => Application.loadedLevelName == "Level End", 0.3f));
		// A full Puzzle board ends the round on the same "Level End" scene, with the tracker's
		// game level set to Puzzle.
		Assert.Equal (PubVariables.GameLevel.Puzzle, Tracker ().getGameLevel ());
	}

	[Fact]
	public void ATutorialBoardNamesItsOnlyMovableBlock ()
	{
		// On this 3 by 3 board the Green corner block is boxed in by the immovable blocks at (1,0)
		// and (0,1). With only that block free to be placed, there is no movable block; the Yellow
		// at (2,2) then becomes the only one.
		LevelBase level = Still<TutorialLevel> (3, 3);
		BlockTraits fixedInPlace = new BlockTraits (new ImmovableTrait ());
		Place (level, 0, 0, "Green");
		level.iGrid.setBlock (1, 0, "Blue", "Block", false, fixedInPlace);
		level.iGrid.setBlock (0, 1, "Orange", "Block", false, fixedInPlace);
		Assert.Null (level.getOnlyMovableBlock ());
		Block free = Place (level, 2, 2, "Yellow");
		Assert.Same (free, level.getOnlyMovableBlock ());
	}
}
