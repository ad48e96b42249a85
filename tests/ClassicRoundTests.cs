/*
 * A Classic round from GameMan's Start to "Level End": spawning and growth, mouse and touch
 * drags, explosions and score, rank up, faster spawns, panic, game over, completion and the
 * SixteenBlocks achievement.
 */
using UnityEngine;
using Xunit;

public class ClassicRoundTests : BoardTest
{
	/// <summary>
	/// Sixteen blue blocks in the board's bottom-left 4 by 4 square, then two frames: they explode,
	/// the round ranks up and the ScoreTracker takes the new rank.
	/// </summary>
	private static void Sixteen (LevelBase level)
	{
		for (int i = 0; i < 16; i++)
		{
			Place (level, i % 4, i / 4, "Blue");
		}
		Host.RunFrames (2);
	}

	[Fact]
	public void ARowOfThreeMadeByADragExplodesAndScores ()
	{
		Level level = Round<Level> ();
		DragIntoARowOfThree (level);
		Assert.Equal (3, Tracker ().totalBlocksDestroyed);
		Assert.True (level.getBlock (0, 0).isEmpty ());
		Assert.Empty (Host.errors);
	}

	[Fact]
	public void ATouchDragSlidesALineOfBlocks ()
	{
		Level level = Still<Level> ();
		Place (level, 1, 2, "Blue");
		Place (level, 2, 2, "Green");
		Input.mousePresent = false;
		Vector2 from = level.getBlock (1, 2).xy_O;
		for (int i = 0; i <= 5; i++)
		{
			Input.SetTouches (new Touch (ToScreen (from + new Vector2 (0.2f * Mathf.Min (i, 4), 0)), i == 0 ? TouchPhase.Began : i < 5 ? TouchPhase.Moved : TouchPhase.Ended));
			Host.Frame ();
		}
		Assert.True (level.getBlock (1, 2).isEmpty ());
		Assert.Equal ("Blue", level.getBlock (2, 2).color);
		Assert.Equal ("Green", level.getBlock (3, 2).color);
	}

	[Fact]
	public void ATouchLiftedPartWayPutsTheBlockBack ()
	{
		Level level = Still<Level> ();
		Block block = Place (level, 1, 2, "Blue");
		Input.mousePresent = false;
		Vector2 from = block.xy_O;
		foreach (TouchPhase phase in new[] { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Ended })
		{
			Input.SetTouches (new Touch (ToScreen (from + new Vector2 (phase == TouchPhase.Began ? 0 : 0.2f, 0)), phase));
			Host.Frame ();
		}
		Input.SetTouches ();
		Host.Frame ();
		Assert.Same (block, level.getBlock (1, 2));
		Assert.Equal (from.x, block.transform.position.x);
	}

	[Fact]
	public void ASpawnedBlockGrowsFromAPhantomIntoARealBlock ()
	{
		Level level = Round<Level> ();
		Block spawned = Assert.Single (Blocks (level));
		Assert.False (spawned.real);
		Assert.True (spawned.blockGraphic.transform.localScale.z < 0.1f);
		Host.RunSeconds (1);
		Assert.True (spawned.real);
		Assert.Equal (1f, spawned.blockGraphic.transform.localScale.z);
	}

	/// <summary>
	/// With a spawn interval of 1 s less 0.5 s at the first difficulty step (5 s), the second five
	/// seconds bring more blocks than the first.
	/// </summary>
	[Fact]
	public void SpawnsComeFasterAsTheRoundGoesOn ()
	{
		Level level = Round<Level> ();
		level.difficultyVariables.spawnConstant = 1;
		level.difficultyVariables.spawnVariable = 0;
		level.difficultyVariables.dSpawnConstant = 0.5f;
		Host.RunSeconds (5);
		int early = Blocks (level).Count;
		Host.RunSeconds (5);
		Assert.True (Blocks (level).Count - early > early);
	}

	[Fact]
	public void APanicObjectAppearsAfter33SecondsWithoutAnExplosionAndGoesWithTheNext ()
	{
		Level level = Still<Level> ();
		Host.RunSeconds (32.8f);
		Assert.Null (GameObject.Find ("PanicTime(Clone)"));
		Host.RunSeconds (0.4f);
		Assert.NotNull (GameObject.Find ("PanicTime(Clone)"));
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		Place (level, 2, 0, "Blue");
		Host.RunFrames (2);
		Assert.Null (GameObject.Find ("PanicTime(Clone)"));
	}

	[Fact]
	public void ThirtyEightSecondsWithoutAnExplosionEndTheRoundWithItsFiguresKept ()
	{
		Round<Level> ();
		Assert.True (Host.RunUntil (() => Application.loadedLevelName == "Level End", 40));
		Assert.Null (GameObject.Find ("Board"));
		ScoreKeeper tracker = Tracker ();
		Assert.Equal (new[] { 38, 1 }, new[] { tracker.totalTime, tracker.tier });
		Assert.True (tracker.endScore > 0 && tracker.endScore == tracker.score);
		Assert.Equal (0, PlayerPrefs.GetInt ("ISCOMPLELTE_Classic"));
	}

	[Fact]
	public void SixteenAtOnceRankUpClearTheBoardAndStoreSixteenBlocks ()
	{
		Level level = Still<Level> ();
		Place (level, 5, 5, "Green");
		Sixteen (level);
		ScoreKeeper tracker = Tracker ();
		Assert.Equal (new[] { 2, 48000, 1 }, new[] { tracker.tier, tracker.pointsForNextTier, tracker.fantastic });
		Assert.Empty (Blocks (level));
		Assert.Equal ("00000010", PlayerPrefs.GetString ("ACHEIVEMENTS"));
		Host.RunSeconds (1);
		Assert.NotEmpty (Blocks (level));
	}

	/// <summary>
	/// Four rank ups within the first 0.8 s, before the next spawn, then a full board.
	/// </summary>
	[Fact]
	public void AFullBoardAtTierFiveEndsTheRoundAndMarksClassicComplete ()
	{
		Level level = Still<Level> ();
		for (int i = 0; i < 4; i++)
		{
			Sixteen (level);
		}
		Fill (level);
		Assert.True (Host.RunUntil (() => Application.loadedLevelName == "Level End", 0.3f));
		Assert.Equal (5, Tracker ().tier);
		Assert.Equal (1, PlayerPrefs.GetInt ("ISCOMPLELTE_Classic"));
	}
}
