/*
 * What every test shares: a fresh scene and empty PlayerPrefs before each test, the score-server
 * stand-in on a free port, and the objects that the game's scenes hold, built as a scene holds
 * them, with a player's mouse drags on the board.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	protected GameTest ()
	{
		Host.Reset ();
		PlayerPrefs.path = null;
		PlayerPrefs.DeleteAll ();
		HSDefs.lastKnownLocation = string.Empty;
		HSDefs.lastGPSCoords = new GPSCoords (0, 0, false, true);
		Input.mousePresent = true;
	}

	public virtual void Dispose ()
	{
		Host.Reset ();
	}

	/// <summary>
	/// An object that stays inactive until the test has set its inspector fields.
	/// </summary>
	protected static GameObject Inactive (string name)
	{
		GameObject gameObject = new GameObject (name);
		gameObject.SetActive (false);
		return gameObject;
	}

	protected static UILabel Label (string name)
	{
		return new GameObject (name).AddComponent<UILabel> ();
	}

	protected static T Labelled<T> (string name) where T : Component
	{
		return Label (name).gameObject.AddComponent<T> ();
	}

	/// <summary>
	/// The first scene's kept objects that other scripts look up by name or tag.
	/// </summary>
	protected static void KeptObjects ()
	{
		new GameObject ("AchievementManager").AddComponent<AchievementManagerSingleton> ();
		new GameObject ("FontHolder").AddComponent<UILabel> ().gameObject.AddComponent<LocalizationFontHolder> ();
		new GameObject ("ColorSettings").AddComponent<ColorController> ();
		Host.Frame ();
	}

	protected static void Camera (Vector3 position)
	{
		GameObject gameObject = new GameObject ("Main Camera");
		gameObject.tag = "MainCamera";
		gameObject.transform.position = position;
		gameObject.AddComponent<Camera> ();
	}

	/// <summary>
	/// The "Game Gui" scene for one kind of level: camera, ScoreTracker and the board with GameMan,
	/// the level and DifficultyVariables, started by one frame.
	/// </summary>
	protected static T Round<T> (int width = 6, int height = 6, int startBlocks = 0) where T : LevelBase
	{
		return (T)Round (typeof(T), width, height, startBlocks);
	}

	protected static LevelBase Round (System.Type kind, int width = 6, int height = 6, int startBlocks = 0)
	{
		KeptObjects ();
		Camera (new Vector3 ((width - 1) / 2f, (height - 1) / 2f, -10));
		ScoreKeeper scoreKeeper = new GameObject ("ScoreTracker").AddComponent<ScoreKeeper> ();
		GameObject board = new GameObject ("Board");
		GameMan gameMan = board.AddComponent<GameMan> ();
		LevelBase level = (LevelBase)board.AddComponent (kind);
		level.START_BLOCKS = startBlocks;
		level.difficultyVariables = board.AddComponent<DifficultyVariables> ();
		gameMan.levelBase = level;
		gameMan.scoreKeeper = scoreKeeper;
		gameMan.boardWidth = width;
		gameMan.boardHeight = height;
		Host.Frame ();
		return level;
	}

	protected static ScoreKeeper Tracker ()
	{
		return GameObject.Find ("ScoreTracker").GetComponent<ScoreKeeper> ();
	}

	/// <summary>
	/// Puts a real block of that colour and type in the cell, through the grid's own setBlock.
	/// </summary>
	protected static Block Place (LevelBase level, int x, int y, string color, string type = "Block")
	{
		return level.iGrid.setBlock (x, y, color, type);
	}

	/// <summary>
	/// Two Blue blocks on the bottom row and a third dragged down beside them, a row of three.
	/// </summary>
	protected static void DragIntoARowOfThree (LevelBase level)
	{
		Place (level, 0, 0, "Blue");
		Place (level, 1, 0, "Blue");
		Place (level, 2, 1, "Blue");
		Host.Frame ();
		Drag (level, 2, 1, new Vector2 (0, -0.8f));
		Host.Frame ();
	}

	protected static Vector3 ToScreen (Vector2 world)
	{
		Camera camera = UnityEngine.Camera.main;
		float pixelsPerUnit = Screen.height / (2 * camera.orthographicSize);
		Vector3 centre = camera.transform.position;
		return new Vector3 (Screen.width / 2f + (world.x - centre.x) * pixelsPerUnit, Screen.height / 2f + (world.y - centre.y) * pixelsPerUnit, 0);
	}

	/// <summary>
	/// Presses the mouse on the cell's centre, moves it by the offset in world units over a few
	/// frames and lets go.
	/// </summary>
	protected static void Drag (LevelBase level, int x, int y, Vector2 by)
	{
		Vector2 from = level.getBlock (x, y).xy_O;
		Input.mousePosition = ToScreen (from);
		Input.SetMouseButton (0, true);
		Host.Frame ();
		for (int i = 1; i <= 4; i++)
		{
			Input.mousePosition = ToScreen (from + by * (i / 4f));
			Host.Frame ();
		}
		Input.SetMouseButton (0, false);
		Host.Frame ();
	}
}

/// <summary>
/// The score-server stand-in, started on a free port of 127.0.0.1 for the tests that need it, with
/// the game's three addresses pointed at it.
/// </summary>
public sealed class ScoreServer : IDisposable
{
	private Process process;

	public ScoreServer ()
	{
		TcpListener probe = new TcpListener (IPAddress.Loopback, 0);
		probe.Start ();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop ();
		ProcessStartInfo start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "ScoreServer.dll") + "\" " + port);
		start.RedirectStandardOutput = true;
		start.UseShellExecute = false;
		process = Process.Start (start);
		string line = process.StandardOutput.ReadLine ();
		if (line == null || !line.Contains ("listening"))
		{
			Dispose ();
			throw new Exception ("the score server did not start: " + line);
		}
		new Thread (() => process.StandardOutput.ReadToEnd ()) { IsBackground = true }.Start ();
		string url = "http://127.0.0.1:" + port + "/";
		HSDefs.scoreURL = url + "lumdisplay.php";
		HSDefs.scoreUploadURL = url + "lumaddscore.php";
		HSDefs.locationURL = url + "lumlocation.php";
	}

	public void Dispose ()
	{
		if (!process.HasExited)
		{
			process.Kill ();
			process.WaitForExit ();
		}
	}
}
