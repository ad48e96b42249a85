/*
 * What the local boards open, lock, unlock and show (mode buttons, lock labels and badges, rank
 * badges and titles on the score screens), and the rules under them: the local board's order and
 * default, the online cache's key apart from the board's, completed levels.
 */
using System;
using UnityEngine;
using Xunit;
using GameLevel = PubVariables.GameLevel;

public class ScoreBoardTests : GameTest
{
	/// <summary>
	/// Stores a best score on the level's local board as the end screen does.
	/// </summary>
	private static void Board (GameLevel level, int best)
	{
		// The stored board, or the default one, is loaded first so the new score is inserted into
		// it rather than starting a new board.
		ScoreBoardList board = new ScoreBoardList (level);
		board.loadLocalLeaderBoard ();
		board.addAndSaveToLocal (best);
	}

	/// <summary>
	/// A label with the script, its inspector fields set as the scenes set them (tier bases of
	/// 24000, the level, the object it shows or hides) before the object is activated.
	/// </summary>
	private static UILabel With (Type script, float level = 1, GameObject other = null)
	{
		// The object is named after the script so that a later GameObject.Find by type name can
		// locate it.
		GameObject gameObject = Inactive (script.Name);
		UILabel label = gameObject.AddComponent<UILabel> ();
		Component component = gameObject.AddComponent (script);
		// Scripts spell the tier-base field in two ways. GetField returns null when a script has
		// no such field, and the ?. skips it.
		script.GetField ("TierBase")?.SetValue (component, 24000f);
		script.GetField ("TierBasE")?.SetValue (component, 24000f);
		// Level is passed as a float and is only set on scripts that declare that field.
		script.GetField ("Level")?.SetValue (component, level);
		script.GetField ("otherGameObject")?.SetValue (component, other);
		gameObject.SetActive (true);
		return label;
	}

	[Theory]
	[InlineData (typeof (LoadLocklar), GameLevel.Classic, 96000, true, "explosion To Locklar")]
	[InlineData (typeof (LoadLito), GameLevel.LevelNestedBlock, 96000, true, "explosion To Lito")]
	[InlineData (typeof (LoadSectorN), GameLevel.LevelExplodeyBlock, 96000, true, "explosion To SectorN")]
	[InlineData (typeof (LoadSymblaria), GameLevel.LevelNestedBlock, 96000, true, "explosion To Symblaria")]
	[InlineData (typeof (LoadLito), GameLevel.Puzzle, 95999, false, "explosion To Lito")]
	public void AModeButtonOpensItsModeFromTierFive (Type button, GameLevel level, int best, bool opens, string transition)
	{
		// With tiers of 24000, 96000 is four whole tiers and so reaches tier five; 95999 falls one
		// point short. Each row pairs a button with the board it reads.
		Board (level, best);
		GameObject mode = With (button).gameObject;
		Host.Frame ();
		mode.SendMessage ("OnClick");
		Host.Frame ();
		Assert.Equal (opens, GameObject.Find (transition + "(Clone)") != null);
		Assert.Equal (opens, GameObject.Find (button.Name) == null);
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void LockLabelsAndBadgesFollowTheBoardsAndCompletedLevels (bool unlocked)
	{
		// 168000 is seven tiers of 24000, and Classic is marked complete, so every lock script
		// here reads as unlocked.
		if (unlocked)
		{
			Board (GameLevel.Classic, 168000);
			ProgressionTracker.setGameLevelComplete (GameLevel.Classic);
		}
		GameObject unlockedBadge = new GameObject ("Unlocked badge");
		GameObject lockedBadge = new GameObject ("Locked badge");
		UILabel lockedClassic = With (typeof (ProgressionLockedClassic));
		UILabel lockedLocklar = With (typeof (ProgressionLockedLocklar));
		UILabel unlockedLocklar = With (typeof (ProgressionUnLockedLocklar));
		With (typeof (ProgressionUnLockedbadges), 1, unlockedBadge);
		With (typeof (ProgressionLockedbadges), 1, lockedBadge);
		GameObject[] shown = new GameObject[2];
		for (int i = 0; i < 2; i++)
		{
			shown [i] = Inactive ("Shown " + i);
			EnableBasedOnProgression enabler = shown [i].AddComponent<EnableBasedOnProgression> ();
			// Only Classic is ever completed in this test, yet the first object shows when
			// unlocked, so one completed level from the list is enough.
			enabler.gameLevelToComplete = new GameLevel[] { GameLevel.LevelNestedBlock, GameLevel.Classic };
			enabler.enabledWhenComplete = i == 0;
			shown [i].SetActive (true);
		}
		Host.Frame ();
		// Each locked label is enabled exactly when the board is locked, and each unlocked label
		// exactly when it is open.
		Assert.Equal (!unlocked, lockedClassic.enabled);
		Assert.Equal (!unlocked, lockedLocklar.enabled);
		Assert.Equal (unlocked, unlockedLocklar.enabled);
		Assert.Equal (unlocked, unlockedBadge.activeSelf);
		Assert.Equal (!unlocked, lockedBadge.activeSelf);
		Assert.Equal (unlocked, shown [0].activeSelf);
		Assert.Equal (!unlocked, shown [1].activeSelf);
	}

	/// <summary>
	/// A best score of a whole number of tiers (48000) opens that tier, and one in each board's top
	/// band gives its top badge and title, once.
	/// </summary>
	[Theory]
	[InlineData (50000, 80000, "chromatic champion", "Puzzle Radient Beacon", "Puzzle Radient Beacon Highscore", "CHROMATIC\nCHAMPION!", "RADIANT\nBEACON!")]
	[InlineData (48000, 48000, "chromatic champion", "Puzzle chromatic champion", "Puzzle chromatic champion Highscores", "CHROMATIC\nCHAMPION!", "CHROMATIC\nCHAMPION!")]
	[InlineData (264000, 230000, "Super duper Nova", "Puzzle Super duper Nova", "Puzzle Super duper Nova Highscore", "GALACTIC\nEMPEROR!", "GALACTIC\nEMPEROR!")]
	public void TheScoreScreensShowTheBadgeAndTitleOfTheBestLocalScore (int classicBest, int puzzleBest, string classicBadge, string puzzleBadge, string puzzleLocalBadge, string classicTitle, string puzzleTitle)
	{
		Board (GameLevel.Classic, classicBest);
		Board (GameLevel.Puzzle, puzzleBest);
		KeptObjects ();
		Transform[] badges = {
			With (typeof (TitleSpawnerhighscoresClassic)).transform,
			With (typeof (TitleSpawnerhighscoresClassicLocal)).transform,
			With (typeof (TitleSpawnerhighscoresPuzzle)).transform,
			With (typeof (TitleSpawnerhighscoresPuzzleLocal)).transform
		};
		UILabel classic = With (typeof (TitleNameDisplayerHighscoresClassic));
		// The same Classic displayer with Level set to 6 shows the title the rows expect for the
		// Puzzle best, so the field, not the script, picks the board.
		UILabel puzzle = With (typeof (TitleNameDisplayerHighscoresClassic), 6);
		With (typeof (TitleNameDisplayerHighscoresPuzzle));
		Host.Frame ();
		// The three Classic and Puzzle spawners add a suffix to the badge name. The Puzzle local
		// badge is given whole because its suffix differs from row to row.
		string[] expected = { classicBadge + " title", classicBadge + " Highscore", puzzleBadge + " title", puzzleLocalBadge };
		for (int i = 0; i < 4; i++)
		{
			// A single child shows that each spawner put out its badge only once.
			Assert.Equal (1, badges [i].childCount);
			Assert.Equal (expected [i] + "(Clone)", badges [i].GetChild (0).name);
		}
		Assert.Equal (classicTitle, classic.text);
		Assert.Equal (puzzleTitle, puzzle.text);
		Assert.Empty (Host.errors);
	}

	[Theory]
	[InlineData (1450, 1)]
	[InlineData (50, 15)]
	public void AScoreGoesInItsPlaceAndTheBoardKeepsFifteenRows (int score, int place)
	{
		// The default board runs from 1500 down to 100 in steps of 100. A score of 1450 lands in
		// row 1, so the rows after it shift and 100 drops off. A score of 50 is below every row;
		// the place 15 never matches, and the board stays as it was.
		Board (GameLevel.LevelSymbolBlock, score);
		string board = string.Empty;
		for (int row = 0, next = 1500; row < 15; row++)
		{
			board += (row == 0 ? "" : ",") + "local," + (row == place ? score : next);
			next -= row == place ? 0 : 100;
		}
		Assert.Equal (board, PlayerPrefs.GetString ("HSBoard_LocalLevelSymbolBlock"));
	}

	[Fact]
	public void TheOnlineCacheIsKeptApartFromTheLocalBoard ()
	{
		Board (GameLevel.Classic, 5000);
		// The cache holds its own raw string under a key of its own, so writing to it leaves the
		// local board's best at 5000.
		CacheManager.updateScoreCache (GameLevel.Classic, "Ann,9000");
		ScoreBoardList local = new ScoreBoardList (GameLevel.Classic);
		local.loadLocalLeaderBoard ();
		Assert.Equal (5000, local.getHighestScore ());
		Assert.Equal ("Ann,9000", CacheManager.getScoreCache (GameLevel.Classic));
		// Deleting the cache removes only the cache, and the reloaded local board keeps its best.
		CacheManager.deleteScoreCache (GameLevel.Classic);
		Assert.False (CacheManager.doesScoreCacheExist (GameLevel.Classic));
		local.loadLocalLeaderBoard ();
		Assert.Equal (5000, local.getHighestScore ());
	}

	[Fact]
	public void CompletingALevelMarksThatLevelOnly ()
	{
		// Completion is stored per level as ISCOMPLELTE_ followed by the level name, with the
		// value 1, and it leaves the other levels unmarked.
		Assert.False (ProgressionTracker.isGameLevelCompleted (GameLevel.LevelNestedBlock));
		ProgressionTracker.setGameLevelComplete (GameLevel.LevelNestedBlock);
		Assert.True (ProgressionTracker.isGameLevelCompleted (GameLevel.LevelNestedBlock));
		Assert.False (ProgressionTracker.isGameLevelCompleted (GameLevel.Classic));
		Assert.Equal (1, PlayerPrefs.GetInt ("ISCOMPLELTE_LevelNestedBlock"));
	}
}
