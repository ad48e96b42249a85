/*
 * The start of the game on the stand-ins. The engine would load the game's scenes and call its
 * scripts; here this program does the engine's part. It builds in code the objects that each scene
 * holds, with the game's own scripts and their inspector values, drives the frame loop, and plays
 * as a player would: a click on Play, mouse drags on the board until the round ends, a name typed
 * into the end screen's box. It prints each scene's name as it loads and the labels' text.
 *
 * Settings (command line, else environment, else default):
 *   --server URL   SCORE_SERVER   the score server and place-name service, http://127.0.0.1:5080/
 *   --gps LAT,LON  GPS_FIX        the device's GPS fix, 51.5,-0.12 ("off": no location service)
 *   --prefs FILE   PLAYERPREFS    the PlayerPrefs file, example.playerprefs.json
 *   --name NAME    PLAYER_NAME    the name typed on the end screen, player
 */
using System;
using System.Globalization;
using UnityEngine;

static class Program
{
	/// <summary>
	/// The board is 6 cells wide and 8 high. These sizes are handed to GameMan, used to centre the
	/// camera, and bound the random cells picked in dragSomeBlock.
	/// </summary>
	private const int BoardWidth = 6;
	private const int BoardHeight = 8;
	// The points that one tier takes: LevelBase's tierBase plus tierFactor.
	private const float TierBase = 20000 + 4000;
	/// <summary>
	/// No seed is given, so each run drags different blocks in a different order.
	/// </summary>
	private static System.Random player = new System.Random ();
	/// <summary>
	/// Both switches are set only once buildLevelEnd has run. Main clicks them after submitting, so
	/// they stay null until the end screen has been built.
	/// </summary>
	private static GameObject localSwitch;
	private static GameObject regionalSwitch;

	/// <summary>
	/// Returns 0 if Host recorded no script error during the whole run, else 1. Settings, service
	/// URLs and the GPS fix are all set before the first scene loads, because the game's scripts
	/// read them as they start.
	/// </summary>
	static int Main (string[] args)
	{
		string server = setting (args, "--server", "SCORE_SERVER", "http://127.0.0.1:5080/").TrimEnd ('/') + "/";
		string gps = setting (args, "--gps", "GPS_FIX", "51.5,-0.12");
		PlayerPrefs.path = setting (args, "--prefs", "PLAYERPREFS", "example.playerprefs.json");
		string name = setting (args, "--name", "PLAYER_NAME", "player");
		HSDefs.scoreURL = server + "lumdisplay.php";
		HSDefs.scoreUploadURL = server + "lumaddscore.php";
		HSDefs.locationURL = server + "lumlocation.php";
		// With "off" the location lookup in HighScoreMan takes its "service is off" path instead
		// of finding a place.
		if (gps == "off")
		{
			Input.location.SetServiceOff ();
		}
		else
		{
			// The fix must be two numbers joined by a comma. "51.5,-0.12" gives 51.5 and -0.12,
			// parsed with the invariant culture so the decimal point is read the same in every
			// locale.
			string[] latLon = gps.Split (',');
			Input.location.SetFix (float.Parse (latLon [0], CultureInfo.InvariantCulture), float.Parse (latLon [1], CultureInfo.InvariantCulture), 1f);
		}

		// Host builds each scene by calling the builder registered under its name when the game
		// loads that scene, so every scene the game can reach here needs an entry before the first
		// load.
		Host.scenes ["Loading"] = buildLoading;
		Host.scenes ["Title Screen"] = buildTitleScreen;
		Host.scenes ["pre classic mode"] = buildPreClassicMode;
		Host.scenes ["Game Gui"] = buildGameGui;
		Host.scenes ["Level End"] = buildLevelEnd;
		Host.prefabs ["explosion To Normal"] = () => new GameObject ("explosion To Normal").AddComponent<timeOutToPrestandardmode> ().gameObject;

		Host.LoadScene ("Loading");
		// One frame lets the Loading scene's scripts run before the launch count is read from
		// PlayerPrefs.
		Host.Frame ();
		Console.WriteLine ("Times launched: " + PlayerPrefs.GetInt ("Times Launched"));
		waitFor ("Title Screen", 5);
		Host.RunFrames (2);
		printLabels ();
		Console.WriteLine ("> click Play");
		// SendMessage calls every OnClick on the object's scripts, as the UI does when the button
		// is pressed.
		GameObject.Find ("Play").SendMessage ("OnClick");
		waitFor ("pre classic mode", 10);
		Host.RunFrames (2);
		printLabels ();
		waitFor ("Game Gui", 10);
		// Returns only once "Level End" has loaded.
		playRound ();
		// The end screen adds twice the time and twice the blocks destroyed to the end score.
		ScoreKeeper tracker = GameObject.Find ("ScoreTracker").GetComponent<ScoreKeeper> ();
		// The target is taken from the figures at round end, before the end screen adds anything.
		// For example, endScore 1000, totalTime 90 and 40 blocks give 1000 + 180 + 80 = 1260. The
		// wait then allows up to 60 s for endScore to reach it.
		int withBonus = tracker.endScore + 2 * tracker.totalTime + 2 * tracker.totalBlocksDestroyed;
		Host.RunUntil (() => tracker.endScore == withBonus, 60);
		Host.Frame ();
		printLabels ();

		Console.WriteLine ("> type \"" + name + "\" and submit");
		// The text is set directly on the input, as if typed, before Submit is clicked.
		GameObject.Find ("Name").GetComponent<UIInput> ().text = name;
		GameObject.Find ("Submit").SendMessage ("OnClick");
		Host.RunSeconds (1);
		// Shows what the submit left in the box one second later.
		Console.WriteLine ("Name box: " + GameObject.Find ("Name").GetComponent<UIInput> ().text);
		Host.RunSeconds (1);
		Console.WriteLine ("> Regional scores");
		showDomain (regionalSwitch);
		Console.WriteLine ("> Local scores");
		showDomain (localSwitch);
		foreach (Exception e in Host.errors)
		{
			Console.Error.WriteLine ("script error: " + e.Message);
		}
		return Host.errors.Count == 0 ? 0 : 1;
	}

	/// <summary>
	/// A flag wins only when a value follows it. A flag given as the last argument falls through to
	/// the environment variable, and an unset variable gives the fallback. For example, { "--gps",
	/// "off" } gives "off" whatever GPS_FIX holds.
	/// </summary>
	private static string setting (string[] args, string flag, string variable, string fallback)
	{
		int at = Array.IndexOf (args, flag);
		if (at >= 0 && at + 1 < args.Length)
		{
			return args [at + 1];
		}
		return Environment.GetEnvironmentVariable (variable) ?? fallback;
	}

	private static void waitFor (string scene, float seconds)
	{
		// The scene name in the message is where the game actually is, so a stall shows which
		// scene it stopped at.
		if (!Host.RunUntil (() => Application.loadedLevelName == scene, seconds))
		{
			throw new Exception ("\"" + scene + "\" did not load; the game is at \"" + Application.loadedLevelName + "\"");
		}
	}

	#region Scenes
	private static void announce (string scene)
	{
		Console.WriteLine ();
		Console.WriteLine ("=== " + scene);
	}

	/// <summary>
	/// An object in the scene, inactive while the caller sets its inspector fields.
	/// </summary>
	private static GameObject inactive (string name)
	{
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (false);
		return gameObject;
	}

	/// <summary>
	/// The UILabel goes on first and the given scripts follow in order, so each script finds the
	/// label on its own object.
	/// </summary>
	private static GameObject label (string name, params Type[] scripts)
	{
		GameObject gameObject = new GameObject (name);
		gameObject.AddComponent<UILabel> ();
		foreach (Type script in scripts)
		{
			gameObject.AddComponent (script);
		}
		return gameObject;
	}

	private static UILabel plainLabel (string name)
	{
		return label (name).GetComponent<UILabel> ();
	}

	/// <summary>
	/// The "MainCamera" tag is what lets Camera.main in toScreen find this camera. The adjuster
	/// script is added after the Camera it works on.
	/// </summary>
	private static void camera (Type adjuster, Vector3 position)
	{
		GameObject gameObject = new GameObject ("Main Camera");
		gameObject.tag = "MainCamera";
		gameObject.transform.position = position;
		gameObject.AddComponent<Camera> ();
		gameObject.AddComponent (adjuster);
	}

	private static void buildLoading ()
	{
		announce ("Loading");
		new GameObject ("AchievementManager").AddComponent<AchievementManagerSingleton> ();
		GameObject persistant = inactive ("PersistantObject");
		// The GPS time limit is set while the object is inactive, so PersistantLoader has it
		// before it starts.
		persistant.AddComponent<PersistantLoader> ().timeSpentLookingForGPS = HSDefs.numSecondsGPSTimeout;
		persistant.SetActive (true);
		GameObject music = new GameObject ("Music");
		music.AddComponent<AudioSource> ();
		music.AddComponent<AudioController> ();
		music.AddComponent<DontDestroyOnLoad> ();
		label ("FontHolder", typeof(LocalizationFontHolder), typeof(DontDestroyOnLoad));
		new GameObject ("LoadGame").AddComponent<LoadGame> ();
	}

	private static void buildTitleScreen ()
	{
		announce ("Title Screen");
		camera (typeof(DeviceAdjusterTitleScreen), new Vector3 (0, 0, -10));
		label ("Play", typeof(LocalizationPlaybutton), typeof(LoadStandardNormal));
		label ("High Scores", typeof(LocalizationHighScoresbutton));
		label ("Settings", typeof(LocalizationSettingsbutton));
		label ("Exit", typeof(LocalizationExitbutton), typeof(Quitgame));
		// Locklar opens from tier 5 of the Classic board; until then its lock note shows.
		ProgressionLockedLocklar lockNote = label ("Locklar lock", typeof(LocalizationJigSectorLockedbutton), typeof(ProgressionLockedLocklar)).GetComponent<ProgressionLockedLocklar> ();
		// Both of these fields, and LoadLocklar's TierBase below, get the same points per tier.
		lockNote.TierBase = TierBase;
		lockNote.TierBasE = TierBase;
		new GameObject ("Locklar").AddComponent<LoadLocklar> ().TierBase = TierBase;
	}

	private static void buildPreClassicMode ()
	{
		announce ("pre classic mode");
		label ("Ready", typeof(LocalizationReadybutton), typeof(timeOutToStandard));
	}

	private static void buildGameGui ()
	{
		announce ("Game Gui");
		// This centres the camera on the board: with 6 by 8 cells it sits at (2.5, 3.5, -10), the
		// middle of cells 0..5 and 0..7.
		camera (typeof(DeviceAdjuster), new Vector3 ((BoardWidth - 1) / 2f, (BoardHeight - 1) / 2f, -10));
		new GameObject ("ColorSettings").AddComponent<ColorController> ();
		ScoreKeeper scoreKeeper = new GameObject ("ScoreTracker").AddComponent<ScoreKeeper> ();
		GameObject board = new GameObject ("Board");
		GameMan gameMan = board.AddComponent<GameMan> ();
		Level level = board.AddComponent<Level> ();
		// Level's difficultyVariables and GameMan's level and ScoreKeeper are all set in the same
		// frame the objects are created, before any Update runs.
		level.difficultyVariables = board.AddComponent<DifficultyVariables> ();
		gameMan.levelBase = level;
		gameMan.scoreKeeper = scoreKeeper;
		gameMan.boardWidth = BoardWidth;
		gameMan.boardHeight = BoardHeight;
	}

	private static void buildLevelEnd ()
	{
		announce ("Level End");
		camera (typeof(DeviceAdjusterEndScreen), new Vector3 (0, 0, -10));
		endscoreshower score = label ("Score", typeof(endscoreshower)).GetComponent<endscoreshower> ();
		label ("Good", typeof(LocalizationGoodbutton));
		label ("Good count", typeof(good));
		label ("Great", typeof(LocalizationGreatbutton));
		label ("Great count", typeof(great));
		label ("Fantastic", typeof(LocalizationFantasticbutton));
		label ("Fantastic count", typeof(fantastic));
		// Each bonus calculator gets the score label and its own counter label, time for one and
		// blocks for the other.
		BonusCalculator timeBonus = label ("Time bonus", typeof(BonusCalculator)).GetComponent<BonusCalculator> ();
		timeBonus.endscoreshoweR = score;
		timeBonus.showtimeR = label ("Time", typeof(showTimer)).GetComponent<showTimer> ();
		BonusCalculator2 blocksBonus = label ("Blocks bonus", typeof(BonusCalculator2)).GetComponent<BonusCalculator2> ();
		blocksBonus.endscoreshoweR = score;
		blocksBonus.showexplosionS = label ("Blocks", typeof(ShowExplosions)).GetComponent<ShowExplosions> ();
		label ("High score", typeof(DisplayHighScoreText));
		label ("Rank", typeof(TitleNameDisplayer));
		label ("To next rank", typeof(TitletoNextDisplayer));
		new GameObject ("Rank badge").AddComponent<TitleSpawnerendscreen> ();
		new GameObject ("Memory").AddComponent<AddScoreToMemory> ();
		new GameObject ("Score download").AddComponent<sendScoreScript> ();
		UIInput nameBox = new GameObject ("Name").AddComponent<UIInput> ();
		// Submit stays inactive until textBox points at the name box.
		GameObject submit = inactive ("Submit");
		submit.AddComponent<SubmitScoreButton> ().textBox = nameBox;
		submit.AddComponent<UIButtonPlayAnimation> ();
		submit.SetActive (true);

		// All five labels are in place before activation, so the table can fill them from the
		// moment it is enabled. showDomain reads them back by these names.
		GameObject highScores = inactive ("High score table");
		HighScoreGraphicalMan table = highScores.AddComponent<HighScoreGraphicalMan> ();
		table.deriveGameType = true;
		table.titleLabel = plainLabel ("Place");
		table.firstPlaceNameLabel = plainLabel ("First name");
		table.firstPlaceScoreLabel = plainLabel ("First score");
		table.namesLabel = plainLabel ("Names");
		table.scoresLabel = plainLabel ("Scores");
		highScores.SetActive (true);
		localSwitch = new GameObject ("Local");
		localSwitch.AddComponent<SwitchToLocal> ().HSGM = table;
		regionalSwitch = new GameObject ("Regional");
		regionalSwitch.AddComponent<SwitchToRegional> ().HSGM = table;
	}
	#endregion

	#region Playing
	/// <summary>
	/// Drags blocks with the mouse, one after another, until the round ends.
	/// </summary>
	private static void playRound ()
	{
		// The loop stops when the scene changes or after 600 s of game time. A progress line is
		// printed about every 10 s.
		ScoreKeeper scoreKeeper = GameObject.Find ("ScoreTracker").GetComponent<ScoreKeeper> ();
		Host.Frame ();
		float start = Time.time;
		float nextReport = start;
		while (Application.loadedLevelName == "Game Gui" && Time.time < start + 600)
		{
			if (Time.time >= nextReport)
			{
				Console.WriteLine (string.Format ("{0,3:0} s: score {1}, tier {2}, blocks destroyed {3}", Time.time - start, scoreKeeper.score, scoreKeeper.tier, scoreKeeper.totalBlocksDestroyed));
				nextReport += 10;
			}
			// When the random cell can't be dragged, one frame still passes so game time moves on
			// and the loop can end.
			if (!dragSomeBlock ())
			{
				Host.Frame ();
			}
		}
		// The round has ended at this point, so "Level End" gets only 1 s to appear.
		waitFor ("Level End", 1);
	}

	/// <summary>
	/// Returns false without touching the mouse if the random cell's block is not interactive.
	/// Otherwise it presses at the cell's centre, moves 1.3 cells in a random direction over six
	/// frames, releases, and lets ten frames pass for the move to settle. For example, from (2,3)
	/// in a direction whose dX is 1 and dY is 0, the target is (3.3,3) and step 3 is at (2.65,3).
	/// </summary>
	private static bool dragSomeBlock ()
	{
		LevelBase level = GameObject.Find ("Board").GetComponent<LevelBase> ();
		Block block = level.getBlock (player.Next (BoardWidth), player.Next (BoardHeight));
		if (!block.isInteractive ())
		{
			return false;
		}
		Grid.Direction direction = (Grid.Direction)player.Next (4);
		Vector2 from = block.xy_O;
		Vector2 to = from + new Vector2 (Grid.dXFromDirection (direction), Grid.dYFromDirection (direction)) * 1.3f;
		Input.mousePosition = toScreen (from);
		Input.SetMouseButton (0, true);
		Host.Frame ();
		// The steps stop early if the round ends mid-drag, but the button is still released
		// afterwards.
		for (int i = 1; i <= 6 && Application.loadedLevelName == "Game Gui"; i++)
		{
			Input.mousePosition = toScreen (from + (to - from) * (i / 6f));
			Host.Frame ();
		}
		Input.SetMouseButton (0, false);
		Host.RunFrames (10);
		return true;
	}

	/// <summary>
	/// Converts for an orthographic camera. The view shows 2 × orthographicSize world units over
	/// the screen's height. For example, a height of 800 and a size of 5 give 80 pixels per unit,
	/// so x 3.5 with the camera at x 2.5 on a 600-wide screen lands at 300 + 80 = 380.
	/// </summary>
	private static Vector3 toScreen (Vector2 world)
	{
		Camera camera = Camera.main;
		float pixelsPerUnit = Screen.height / (2 * camera.orthographicSize);
		Vector3 centre = camera.transform.position;
		return new Vector3 (Screen.width / 2f + (world.x - centre.x) * pixelsPerUnit, Screen.height / 2f + (world.y - centre.y) * pixelsPerUnit, 0);
	}

	/// <summary>
	/// Switches the table to one domain, as a player does by clicking its switch.
	/// </summary>
	private static void showDomain (GameObject button)
	{
		// One frame lets the table redraw before its five labels are read. Line breaks inside them
		// print as " | ".
		button.SendMessage ("OnClick");
		Host.Frame ();
		foreach (string name in new string[] { "Place", "First name", "First score", "Names", "Scores" })
		{
			Console.WriteLine (name + ": " + GameObject.Find (name).GetComponent<UILabel> ().text.Trim ().Replace ("\n", " | "));
		}
	}

	private static void printLabels ()
	{
		// Disabled labels, empty labels and the FontHolder's label are skipped.
		foreach (UILabel label in UnityEngine.Object.FindObjectsOfType<UILabel> ())
		{
			if (label.enabled && label.text != string.Empty && label.name != "FontHolder")
			{
				Console.WriteLine (label.name + ": " + label.text.Replace ("\n", " "));
			}
		}
	}
	#endregion
}
