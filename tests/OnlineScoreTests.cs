/*
 * Submitting a score from the end screen, the high-score screen with its online (cached) and
 * local boards, and the player's place from the GPS; with the name rules, the error paths against
 * a stopped server and how one result reaches every enabled HighScoreMan.
 */
using System;
using UnityEngine;
using Xunit;
using GameLevel = PubVariables.GameLevel;

public class OnlineScoreTests : FinishedRoundTest
{
	/// <summary>
	/// A place finder (PersistantLoader by default) on its object, with the scenes' timeout.
	/// </summary>
	private static GameObject Locator (string name = "PersistantObject", Type script = null)
	{
		script = script ?? typeof (PersistantLoader);
		GameObject gameObject = Inactive (name);
		// The timeout is set through reflection because each place-finder type declares its own
		// public field of that name. It is set before activation, so it holds before the script
		// starts.
		script.GetField ("timeSpentLookingForGPS").SetValue (gameObject.AddComponent (script), HSDefs.numSecondsGPSTimeout);
		gameObject.SetActive (true);
		return gameObject;
	}

	/// <summary>
	/// The high-score table for the level with its labels, named after the prefix, shown or not.
	/// </summary>
	private static HighScoreGraphicalMan Table (GameLevel level, string prefix = "", bool active = true)
	{
		// The prefix keeps the label names of several tables apart so that Text can find each one.
		// Passing false as active lets a test open the table later.
		GameObject gameObject = Inactive (prefix + "Table");
		HighScoreGraphicalMan table = gameObject.AddComponent<HighScoreGraphicalMan> ();
		table.gameLevel = level;
		table.titleLabel = Label (prefix + "Place");
		table.firstPlaceNameLabel = Label (prefix + "First name");
		table.firstPlaceScoreLabel = Label (prefix + "First score");
		table.namesLabel = Label (prefix + "Names");
		table.scoresLabel = Label (prefix + "Scores");
		gameObject.SetActive (active);
		return table;
	}

	/// <summary>
	/// The end screen's name box and Submit button with its animation.
	/// </summary>
	private static UIButtonPlayAnimation Submit ()
	{
		UIInput box = new GameObject ("Name").AddComponent<UIInput> ();
		GameObject submit = Inactive ("Submit");
		submit.AddComponent<SubmitScoreButton> ().textBox = box;
		UIButtonPlayAnimation animation = submit.AddComponent<UIButtonPlayAnimation> ();
		submit.SetActive (true);
		return animation;
	}

	private static string Typed (string name)
	{
		// Sets the name, clicks Submit and runs one second. It returns what the box then shows: a
		// status message, or the name left as typed.
		GameObject.Find ("Name").GetComponent<UIInput> ().text = name;
		GameObject.Find ("Submit").SendMessage ("OnClick");
		Host.RunSeconds (1);
		return GameObject.Find ("Name").GetComponent<UIInput> ().text;
	}

	/// <summary>
	/// Classic scores of other players at the place, uploaded through the game's HighScoreMan.
	/// </summary>
	private static void Uploaded (string place, int count)
	{
		// Each score at place i is worth i times 100, so P1 through Pcount, with Pcount the
		// highest.
		HighScoreMan uploader = new GameObject ("Other players").AddComponent<HighScoreMan> ();
		for (int i = 1; i <= count; i++)
		{
			uploader.beginUploadingScore (new Score (place, "Classic", string.Empty, "P" + i, i * 100), GameLevel.Classic);
		}
		// Three frames let the uploads finish. The uploader is then destroyed, and one more frame
		// completes the removal so that it never receives later results.
		Host.RunFrames (3);
		UnityEngine.Object.Destroy (uploader.gameObject);
		Host.Frame ();
	}

	private static void Stopped ()
	{
		// A server created and disposed at once leaves nothing listening, so every call fails to
		// connect.
		new ScoreServer ().Dispose ();
	}

	[Fact]
	public void ASubmittedScoreIsUploadedAndTheFreshScoresShow ()
	{
		using (new ScoreServer ())
		{
			Input.location.SetFix (51.5f, -0.12f);
			Locator ();
			UIButtonPlayAnimation animation = null;
			FinishRound (() =>
			{
				animation = Submit ();
				Table (GameLevel.Classic);
			});
			// A valid name is replaced by "Successful!" and the button's animation plays exactly
			// once. The table then shows the uploaded score as first place at the resolved place.
			Assert.Equal ("Successful!", Typed ("Annabell"));
			Assert.Equal (1, animation.timesPlayed);
			Assert.Equal ("London", Text ("Place"));
			Assert.Equal ("Annabell", Text ("First name"));
			// Scores on the table are padded to six digits, so 5221 shows as 005221.
			Assert.Equal ("005221", Text ("First score"));
		}
	}

	[Theory]
	[InlineData ("Ann?", "Name has punctuation!")]
	[InlineData (" \t ", "Name is empty!")]
	[InlineData ("Annabelle", "Name over 8 chars!")]
	public void ANameThatBreaksARuleIsRefused (string name, string message)
	{
		Locator ();
		// Only a tracker is created, with no round and no server, so a refused name never gets as
		// far as an upload. " \t " counts as empty, and the nine letters of "Annabelle" exceed the
		// limit of 8.
		new GameObject ("ScoreTracker").AddComponent<ScoreKeeper> ();
		Submit ();
		Host.Frame ();
		Assert.Equal (message, Typed (name));
	}

	[Fact]
	public void TheHighScoreScreenShowsTheTopTenOnlineFromTheCacheOrTheLocalBoard ()
	{
		using (ScoreServer server = new ScoreServer ())
		{
			// Eleven scores from P1 at 100 to P11 at 1100. The stored place lets the table ask for
			// London without waiting for a position.
			Uploaded ("London", 11);
			PlayerPrefs.SetString (HSDefs.keyLastKnownLocation, "London");
			Locator ();
			HighScoreGraphicalMan table = null;
			GameObject local = null, regional = null, reload = null;
			FinishRound (() =>
			{
				new GameObject ("Score download").AddComponent<sendScoreScript> ();
				table = Table (GameLevel.Classic, "", false);
				local = new GameObject ("Local");
				local.AddComponent<SwitchToLocal> ().HSGM = table;
				regional = new GameObject ("Regional");
				regional.AddComponent<SwitchToRegional> ().HSGM = table;
				reload = Inactive ("Reload");
				reload.AddComponent<DownloadHighScoreOnClick> ().gameLevel = GameLevel.Classic;
			});
			// One second lets the score download fill the cache. The server is then stopped, so
			// the table opened afterwards can only be drawn from that cache.
			Host.RunSeconds (1);
			server.Dispose ();
			table.gameObject.SetActive (true);
			Host.Frame ();
			Assert.Equal ("London", Text ("Place"));
			Assert.Equal ("P11", Text ("First name"));
			Assert.Equal ("001100", Text ("First score"));
			// Two blank lines lead, then P10 down to P2: P11 fills the first-place labels and P1,
			// the eleventh, falls outside the top ten.
			Assert.Equal ("\n\nP10\nP9\nP8\nP7\nP6\nP5\nP4\nP3\nP2\n", Text ("Names"));
			local.SendMessage ("OnClick");
			Host.Frame ();
			// The local board has never received this round's score, so its top row is the default
			// 1500.
			Assert.Equal ("local", Text ("First name"));
			Assert.Equal ("001500", Text ("First score"));
			regional.SendMessage ("OnClick");
			Host.Frame ();
			Assert.Equal ("P11", Text ("First name"));
			reload.SetActive (true);
			// A reload against the stopped server shows "Could not connect" and deletes the
			// Classic cache.
			reload.SendMessage ("OnClick");
			Host.RunFrames (3);
			Assert.StartsWith ("Could not connect ", Text ("Place"));
			Assert.False (CacheManager.doesScoreCacheExist (GameLevel.Classic));
		}
	}

	[Theory]
	[InlineData (typeof (PersistantLoader))]
	[InlineData (typeof (BeginLoadingLocation))]
	public void AGpsFixBecomesAPlaceNameKeptInPlayerPrefs (Type script)
	{
		using (new ScoreServer ())
		{
			Input.location.SetFix (51.5f, -0.12f, 1f);
			Locator ("PersistantObject", script);
			// Within two seconds the position is turned into a place name and stored under
			// keyLastKnownLocation.
			Host.RunSeconds (2);
			Assert.Equal ("London", PlayerPrefs.GetString (HSDefs.keyLastKnownLocation));
			// A second finder of the same type removes its own object after one frame, and the
			// first one stays.
			Locator ("Second", script);
			Host.Frame ();
			Assert.Null (GameObject.Find ("Second"));
			Assert.NotNull (GameObject.Find ("PersistantObject"));
		}
	}

	/// <summary>
	/// The screen is open while the place is looked for. Whatever goes wrong, the place known
	/// before stays stored; a timeout and a failed place-name lookup show on the screen.
	/// </summary>
	[Theory]
	[InlineData (0, null)]
	[InlineData (1, "Location Timeout")]
	[InlineData (2, "Connection refused")]
	public void WithoutAPlaceNameTheKnownPlaceIsKept (int gps, string title)
	{
		// Paris is stored first. With gps 0 location is left untouched, 1 gives no position, and 2
		// gives a position whose name lookup hits the stopped server.
		PlayerPrefs.SetString (HSDefs.keyLastKnownLocation, "Paris");
		Stopped ();
		if (gps == 1)
		{
			Input.location.SetNoFix ();
		}
		if (gps == 2)
		{
			Input.location.SetFix (51.5f, -0.12f, 1f);
		}
		Locator ();
		Table (GameLevel.Classic);
		// One second past the GPS timeout is enough for each failure to have shown.
		Host.RunSeconds (HSDefs.numSecondsGPSTimeout + 1);
		Assert.Equal ("Paris", PlayerPrefs.GetString (HSDefs.keyLastKnownLocation));
		if (title != null)
		{
			Assert.StartsWith (title, Text ("Place"));
		}
	}

	[Fact]
	public void WithTheServerStoppedTheScreenCannotConnect ()
	{
		Stopped ();
		PlayerPrefs.SetString (HSDefs.keyLastKnownLocation, "London");
		Locator ();
		Table (GameLevel.Classic);
		// Even with a known place, a stopped server leaves the table's title at "Could not
		// connect" and the first-place name empty.
		Host.RunFrames (3);
		Assert.StartsWith ("Could not connect ", Text ("Place"));
		Assert.Equal (string.Empty, Text ("First name"));
	}

	[Fact]
	public void AnUploadToAStoppedServerIsNotReportedAsDone ()
	{
		Stopped ();
		Locator ();
		UIButtonPlayAnimation animation = null;
		FinishRound (() => animation = Submit ());
		// When the upload fails, the box keeps the typed name and the success animation never
		// plays.
		Assert.Equal ("Ann", Typed ("Ann"));
		Assert.Equal (0, animation.timesPlayed);
	}

	[Fact]
	public void AResultReachesEveryEnabledHighScoreManButNotADisabledOne ()
	{
		using (new ScoreServer ())
		{
			// The place is set straight on HSDefs this time rather than through PlayerPrefs.
			HSDefs.lastKnownLocation = "London";
			Locator ();
			Table (GameLevel.Classic, "A ");
			Table (GameLevel.Classic, "B ");
			// Table C's object is active but its component is disabled.
			Table (GameLevel.Classic, "C ").enabled = false;
			// Three frames let the tables finish their first download before the upload. The
			// reload's download then reaches A and B.
			Host.RunFrames (3);
			Uploaded ("London", 1);
			Label ("Reload").gameObject.AddComponent<DownloadHighScoreOnClick> ().gameLevel = GameLevel.Classic;
			GameObject.Find ("Reload").SendMessage ("OnClick");
			Host.RunFrames (3);
			Assert.Equal ("P1", Text ("A First name"));
			Assert.Equal ("P1", Text ("B First name"));
			// The disabled table's label stays empty.
			Assert.Equal (string.Empty, Text ("C First name"));
		}
	}
}
