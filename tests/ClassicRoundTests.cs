/*
 * Job 7: a Classic round from GameMan's Start to "Level End".
 */
using UnityEngine;
using Xunit;

public class ClassicRoundTests : GameTest
{
	[Fact]
	public void ARowOfThreeMadeByADragExplodesAndScores ()
	{
		Level level = Round<Level> ();
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		Place (level, 2, 1, "Blue");
		Host.Frame ();
		Drag (level, 2, 1, new Vector2 (0, -0.8f));
		Host.Frame ();
		Assert.Equal (3, Tracker ().totalBlocksDestroyed);
		Assert.True (level.getBlock (0, 0).isEmpty ());
		Assert.Empty (Host.errors);
	}
}
