/*
 * The board's rules, through a round: matching (rows, columns, longer runs, runs broken by a
 * phantom or an empty cell, SymbolBlock's colour-or-symbol rule, a timed-out TimeOutBlock),
 * scoring, ExplodeyBlock at a corner, NestedBlock's inner colour, moves at the board's edges and
 * BoardCFG's conversions. BoardTest holds the helpers of the board's test classes.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public abstract class BoardTest : GameTest
{
	/// <summary>
	/// A round on an empty board, with spawning and the point stream held.
	/// </summary>
	protected static T Still<T> (int width = 6, int height = 6) where T : LevelBase
	{
		T level = Round<T> (width, height);
		level.setSpawnStop (true);
		level.freezeStream = true;
		level.iGrid.explodeAllBlocks ();
		Host.Frame ();
		return level;
	}

	protected static List<Block> Blocks (LevelBase level)
	{
		return level.iGrid.board.Cast<Block> ().Where (block => !block.isEmpty ()).ToList ();
	}

	/// <summary>
	/// Every cell in a two-colour chequer, which holds no run.
	/// </summary>
	protected static void Fill (LevelBase level)
	{
		for (int x = 0; x < level.iGrid.board.GetLength (0); x++)
		{
			for (int y = 0; y < level.iGrid.board.GetLength (1); y++)
			{
				Place (level, x, y, (x + y) % 2 == 0 ? "Blue" : "Green");
			}
		}
	}

	/// <summary>
	/// A SymbolBlock of that colour whose symbol is, or is not, the one given.
	/// </summary>
	protected static void PlaceSymbol (LevelBase level, int x, int y, string color, SymbolType symbol, bool same)
	{
		SymbolBlock block;
		do
		{
			block = (SymbolBlock)Place (level, x, y, color, "SymbolBlock");
		} while ((block.getSymbolType () == symbol) != same);
	}

	/// <summary>
	/// The colour of the inner block that a NestedBlock draws.
	/// </summary>
	protected static string Inner (Block nested)
	{
		return nested.blockGraphic.transform.GetChild (0).name.Replace ("block Inner ", "").Replace ("(Clone)", "");
	}
}

public class BoardRuleTests : BoardTest
{
	[Theory]
	[InlineData ("BBB", true, 3)]
	[InlineData ("BBBBB", false, 5)]
	[InlineData ("BBpB", false, 0)]
	[InlineData ("BB.B", false, 0)]
	public void OnlyRunsOfThreeOrMoreRealBlocksExplode (string cells, bool column, int destroyed)
	{
		LevelBase level = Still<Level> ();
		for (int i = 0; i < cells.Length; i++)
		{
			if (cells[i] != '.')
			{
				level.iGrid.setBlock (column ? 2 : i, column ? i : 2, "Blue", "Block", cells[i] == 'p');
			}
		}
		Host.RunFrames (2);
		Assert.Equal (destroyed, Tracker ().totalBlocksDestroyed);
		Assert.Equal (cells.Replace (".", "").Length - destroyed, Blocks (level).Count);
	}

	[Theory]
	[InlineData ("Blue", true)]
	[InlineData ("Green", false)]
	public void SymbolBlocksOfOtherSymbolsMatchOnlyByColour (string others, bool explode)
	{
		LevelBase level = Still<SymbolLevel> ();
		SymbolType symbol = ((SymbolBlock)Place (level, 0, 0, "Blue", "SymbolBlock")).getSymbolType ();
		PlaceSymbol (level, 1, 0, others, symbol, false);
		PlaceSymbol (level, 2, 0, others == "Blue" ? "Blue" : "Yellow", symbol, false);
		Host.RunFrames (2);
		Assert.Equal (explode ? 3 : 0, Tracker ().totalBlocksDestroyed);
	}

	[Theory]
	[InlineData (0f, 3)]
	[InlineData (10.5f, 0)]
	public void ATimedOutTimeOutBlockNoLongerMatches (float age, int destroyed)
	{
		LevelBase level = Still<TimeoutLevel> ();
		Place (level, 2, 0, "Blue", "TimeOutBlock");
		Host.RunSeconds (age);
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		Host.RunFrames (2);
		Assert.Equal (destroyed, Tracker ().totalBlocksDestroyed);
	}

	/// <summary>
	/// Points are (2^n - 1) for up to five blocks, 2^5 * 1.6^(n-5) - 1 for a Great and
	/// 2^5 * 1.6^2 * 1.3^(n-7) - 1 for a Fantastic (LevelBase's own comments), times the bonus
	/// multiplier, which is 100 for the first 30 s.
	/// </summary>
	[Theory]
	[InlineData (3, 700, 0, 0, 0)]
	[InlineData (4, 1500, 1, 0, 0)]
	[InlineData (6, 5000, 0, 1, 0)]
	[InlineData (8, 10500, 0, 0, 1)]
	public void ARunScoresByItsLengthAndIsCountedAsGoodGreatOrFantastic (int length, int score, int good, int great, int fantastic)
	{
		LevelBase level = Still<Level> (8, 8);
		for (int x = 0; x < length; x++)
		{
			Place (level, x, 0, "Blue");
		}
		Host.RunFrames (2);
		ScoreKeeper tracker = Tracker ();
		Assert.Equal (new[] { good, great, fantastic }, new[] { tracker.good, tracker.great, tracker.fantastic });
		Assert.Equal (score, tracker.score);
	}

	[Fact]
	public void AnExplodeyBlockInACornerBlastsOnlyTheCellsOnTheBoard ()
	{
		LevelBase level = Still<ExplodeyLevel> ();
		Place (level, 0, 0, "Blue", "ExplodeyBlock");
		Place (level, 1, 0, "Blue");
		Place (level, 2, 0, "Blue");
		Place (level, 0, 1, "Green");
		Place (level, 1, 1, "Orange");
		Place (level, 2, 1, "Green");
		Host.RunFrames (2);
		Assert.Empty (Host.errors);
		Assert.Equal (5, Tracker ().totalBlocksDestroyed);
		Assert.Equal ("Green", level.getBlock (2, 1).color);
	}

	[Fact]
	public void ANestedBlocksInnerColourIsNeverItsOwn ()
	{
		LevelBase level = Still<NestedLevel> ();
		foreach (string color in PubVariables.Colors.allColors)
		{
			for (int i = 0; i < 8; i++)
			{
				Assert.NotEqual (color, Inner (Place (level, 0, 0, color, "NestedBlock")));
			}
		}
	}

	[Theory]
	[InlineData (0, 2, -1, 0)]
	[InlineData (5, 2, 1, 0)]
	[InlineData (2, 0, 0, -1)]
	[InlineData (2, 5, 0, 1)]
	public void ALinePushedAgainstAnEdgeStaysWithoutAnError (int x, int y, int dx, int dy)
	{
		LevelBase level = Still<Level> ();
		Place (level, x, y, "Blue");
		Place (level, x - dx, y - dy, "Green");
		Drag (level, x - dx, y - dy, new Vector2 (dx, dy) * 2);
		Assert.Empty (Host.errors);
		Assert.Equal ("Blue", level.getBlock (x, y).color);
		Assert.Equal ("Green", level.getBlock (x - dx, y - dy).color);
	}

	[Fact]
	public void ADragSlidesABlockIntoAPhantomsCell ()
	{
		LevelBase level = Still<Level> ();
		Place (level, 3, 0, "Green");
		level.iGrid.setBlock (4, 0, "Orange", "Block", true);
		Drag (level, 3, 0, new Vector2 (0.8f, 0));
		Assert.Empty (Host.errors);
		Assert.Equal ("Green", level.getBlock (4, 0).color);
		Assert.Single (Blocks (level));
	}

	[Fact]
	public void TheDefaultBoardConvertsBetweenCellsAndPoints ()
	{
		BoardCFG board = Round<Level> ().getBlock (0, 0).boardCFG;
		Assert.Equal (new Vector2 (2, 3), board.xyFromIndex (2, 3));
		Assert.Equal (new[] { -1, 0, 5, 6, -1, 3 }, new[] { board.getBlockXFromX (-0.6f), board.getBlockXFromX (-0.4f), board.getBlockXFromX (5.4f), board.getBlockXFromX (5.6f), board.getBlockYFromY (-0.6f), board.getBlockYFromY (3.4f) });
		Assert.Equal (new Vector2 (2.5f, 3.5f), board.snapToBlockEdge (new Vector2 (4, 7), 2, 3));
		Assert.Equal (new Vector2 (1.5f, 2.5f), board.snapToBlockEdge (new Vector2 (0, 0), 2, 3));
		Assert.Equal (new Vector2 (2.25f, 2.75f), board.snapToBlockEdge (new Vector2 (2.25f, 2.75f), 2, 3));
	}

	/// <summary>
	/// A board 6 by 12 world units (scale 3 by 6 under a parent scaled 2) centred on (2, 4, 5):
	/// cells 1 wide and 2 high from (-1, -2), blocks one cell width nearer, at depth 4.
	/// </summary>
	[Fact]
	public void ABoardSnappedToAScaledObjectLaysItsCellsOverThatObject ()
	{
		KeptObjects ();
		Camera (new Vector3 (2, 4, -10));
		ScoreKeeper scoreKeeper = new GameObject ("ScoreTracker").AddComponent<ScoreKeeper> ();
		GameObject holder = new GameObject ("Board holder");
		holder.transform.localScale = new Vector3 (2, 2, 1);
		GameObject board = new GameObject ("Board");
		board.transform.parent = holder.transform;
		board.transform.localPosition = new Vector3 (1, 2, 5);
		board.transform.localScale = new Vector3 (3, 6, 1);
		GameMan gameMan = board.AddComponent<GameMan> ();
		Level level = board.AddComponent<Level> ();
		level.difficultyVariables = board.AddComponent<DifficultyVariables> ();
		gameMan.levelBase = level;
		gameMan.scoreKeeper = scoreKeeper;
		gameMan.boardWidth = 6;
		gameMan.boardHeight = 6;
		gameMan.snapToGameObject = true;
		Host.Frame ();
		Block block = Place (level, 5, 5, "Blue");
		Host.Frame ();
		Assert.Equal (new Vector3 (4.5f, 9, 4), block.transform.position);
		Assert.Equal (new[] { 5, -1 }, new[] { block.boardCFG.getBlockXFromX (4.9f), block.boardCFG.getBlockYFromY (-2.1f) });
	}
}
