/*
 * The "Level End" screen after a round really played to its end: the round's figures and the
 * time and blocks bonuses, the rank in the player's language, the score saved to the local board
 * and play again.
 */
using System;
using UnityEngine;
using Xunit;

public abstract class FinishedRoundTest : GameTest
{
	/// <summary>
	/// Plays a round of that kind (Classic by default) as a player who makes one row of four, a
	/// Good, and then no other move until the panic runs out after 38 s. The FontHolder is kept as
	/// the first scene keeps it; "Level End" is built by the builder and started by one frame.
	/// </summary>
	protected static ScoreKeeper FinishRound (Action levelEnd, Type kind = null)
	{
		Host.scenes ["Level End"] = levelEnd;
		LevelBase level = Round (kind ?? typeof (Level));
		level.setSpawnStop (true);
		GameObject.Find ("FontHolder").AddComponent<DontDestroyOnLoad> ();
		// The bottom row: four Blue and two empty cells, which also clears a block spawned there.
		for (int x = 0; x < 6; x++)
		{
			Place (level, x, 0, x < 4 ? "Blue" : PubVariables.Colors.Empty);
		}
		Assert.True (Host.RunUntil (() => Application.loadedLevelName == "Level End", 40));
		Host.Frame ();
		return Tracker ();
	}

	protected static string Text (string name)
	{
		return GameObject.Find (name).GetComponent<UILabel> ().text;
	}
}

public class EndScreenTests : FinishedRoundTest
{
	[Fact]
	public void TheEndScreenShowsTheRoundsFigures ()
	{
		FinishRound (() =>
		{
			endscoreshower score = Labelled<endscoreshower> ("Score");
			Labelled<good> ("Good");
			Labelled<great> ("Great");
			Labelled<fantastic> ("Fantastic");
			BonusCalculator time = Labelled<BonusCalculator> ("Time bonus");
			time.endscoreshoweR = score;
			time.showtimeR = Labelled<showTimer> ("Time");
			BonusCalculator2 blocks = Labelled<BonusCalculator2> ("Blocks bonus");
			blocks.endscoreshoweR = score;
			blocks.showexplosionS = Labelled<ShowExplosions> ("Blocks");
			Labelled<DisplayHighScoreText> ("High score");
		});
		Host.Frame ();
		Assert.Equal ("00005221", Text ("Score"));
		Assert.Equal ("01", Text ("Good"));
		Assert.Equal ("00", Text ("Great"));
		Assert.Equal ("00", Text ("Fantastic"));
		Assert.Equal ("00:38", Text ("Time"));
		Assert.Equal ("0004", Text ("Blocks"));
		// Once the figures show, each bonus counts up to twice its figure and is added to endScore.
		Host.RunSeconds (7);
		Assert.Equal ("+ 0076", Text ("Time bonus"));
		Assert.Equal ("+ 0008", Text ("Blocks bonus"));
		Assert.Equal (5221 + 76 + 8, Tracker ().endScore);
		Assert.Equal ("5305", Text ("High score"));
		Assert.Empty (Host.errors);
	}

	[Fact]
	public void TheEndScreenShowsTheRankInThePlayersLanguage ()
	{
		Application.systemLanguage = SystemLanguage.French;
		FinishRound (() =>
		{
			Labelled<TitleNameDisplayer> ("Rank");
			Labelled<TitletoNextDisplayer> ("To next rank");
			new GameObject ("Rank badge").AddComponent<TitleSpawnerendscreen> ();
		});
		Assert.Equal ("étoile montante!", Text ("Rank"));
		Assert.Equal ("vous étiez à 21 % du rang suivant", Text ("To next rank"));
		Transform badge = GameObject.Find ("Rank badge").transform;
		Assert.Equal (1, badge.childCount);
		Assert.Equal ("Rizing star classic(Clone)", badge.GetChild (0).name);
	}

	[Fact]
	public void TheScoreTakesItsPlaceOnTheLocalBoard ()
	{
		FinishRound (() => new GameObject ("Memory").AddComponent<AddScoreToMemory> ());
		string board = "local,5221";
		for (int score = 1500; score > 100; score -= 100)
		{
			board += ",local," + score;
		}
		Assert.Equal (board, PlayerPrefs.GetString ("HSBoard_LocalClassic"));
	}

	[Theory]
	[InlineData (typeof (Level), "explosion repeat normal")]
	[InlineData (typeof (TimeoutLevel), "explosion repeat locklar")]
	[InlineData (typeof (SymbolLevel), "explosion repeat symblaria")]
	[InlineData (typeof (NestedLevel), "explosion repeat sectorN")]
	[InlineData (typeof (ExplodeyLevel), "explosion repeat explodey")]
	[InlineData (typeof (PuzzleLevel), "explosion repeat puzzle")]
	public void PlayAgainStartsTheModesRepeatTransition (Type kind, string transition)
	{
		FinishRound (() => Label ("Again").gameObject.AddComponent<repeatlevel> (), kind);
		GameObject.Find ("Again").SendMessage ("OnClick");
		Host.Frame ();
		Assert.NotNull (GameObject.Find (transition + "(Clone)"));
		Assert.Null (GameObject.Find ("Again"));
	}
}
