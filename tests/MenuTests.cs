/*
 * The menu buttons, the tutorial's end and the social prompt.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void TitleButtonLoadsTheTitleScreen ()
	{
		// The button's component gets one frame to run its start-up before OnClick is sent by
		// name, the same message a UI click delivers; a second frame lets the scene load take
		// effect before the check.
		new GameObject ("Main Menu").AddComponent<LoadTitleScreen> ();
		Host.Frame ();
		GameObject.Find ("Main Menu").SendMessage ("OnClick");
		Host.Frame ();
		Assert.Equal ("Title Screen", Application.loadedLevelName);
	}

	[Fact]
	public void ExitButtonQuits ()
	{
		new GameObject ("Exit").AddComponent<Quitgame> ();
		Host.Frame ();
		GameObject.Find ("Exit").SendMessage ("OnClick");
		// No frame runs after the click, so the quit is recorded inside the OnClick call itself.
		Assert.True (Host.quit);
	}

	[Theory]
	[InlineData (typeof(LoadStandardNormal), "explosion To Normal", "HSBoard_Classic")]
	[InlineData (typeof(LoadPuzzleNormal), "explosion To Puzzle", "HSBoard_Puzzle")]
	[InlineData (typeof(LoadprePuzzleNormal), "explosion To Puzzle", null)]
	public void ModeButtonClearsItsCachedScoresAndSpawnsItsTransition (Type script, string transition, string clearedKey)
	{
		// All three keys are seeded so the last loop can tell which one the button deleted. The
		// prequel-puzzle row passes null as its cleared key, so every key must survive that
		// button.
		foreach (string key in new string[] { "HSBoard_Classic", "HSBoard_Puzzle", "HSBoard_LocalClassic" })
		{
			PlayerPrefs.SetString (key, "ann,10");
		}
		// Built inactive so the puzzle button's TierBase is in place before its start-up code runs
		// on activation.
		GameObject button = Inactive ("Play");
		Component component = button.AddComponent (script);
		if (component is LoadPuzzleNormal puzzle)
		{
			puzzle.TierBase = 1000;
		}
		button.SetActive (true);
		Host.Frame ();
		button.SendMessage ("OnClick");
		Host.Frame ();
		// A working mode button leaves the clone of its transition prefab and removes its own
		// object.
		Assert.NotNull (GameObject.Find (transition + "(Clone)"));
		Assert.Null (GameObject.Find ("Play"));
		foreach (string key in new string[] { "HSBoard_Classic", "HSBoard_Puzzle", "HSBoard_LocalClassic" })
		{
			Assert.Equal (key != clearedKey, PlayerPrefs.HasKey (key));
		}
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void TutorialEndAsksAboutSocialStoresTheAnswerAndGoesToTheTitle (bool yes)
	{
		KeptObjects ();
		GameObject prompt = Inactive ("Social prompt");
		// The prompt starts below at y -7. After 1.5 s it has not moved while the tutorial-end
		// object has slid to x 5, and by 3.2 s the prompt has reached the origin.
		prompt.transform.localPosition = new Vector3 (0, -7, 0);
		AskAboutSocialScript ask = prompt.AddComponent<AskAboutSocialScript> ();
		ask.yes = new GameObject ("Yes").AddComponent<UIButton> ();
		ask.no = new GameObject ("No").AddComponent<UIButton> ();
		UILabel text = Label ("Prompt text");
		ask.lblToChange = text;
		prompt.SetActive (true);
		GameObject end = Inactive ("Tutorial end");
		end.AddComponent<EndOfTutorialScene> ().ask = ask;
		end.SetActive (true);
		Host.Frame ();
		// FinishedTutorial is stored on the very first frame, before any animation or answer.
		Assert.Equal (1, PlayerPrefs.GetInt ("FinishedTutorial"));

		Host.RunSeconds (1.5f);
		Assert.Equal (5f, end.transform.localPosition.x, 3);
		Assert.Equal (-7f, prompt.transform.localPosition.y, 3);
		Host.RunSeconds (1.7f);
		Assert.Equal (Vector3.zero, prompt.transform.localPosition);

		GameObject.Find (yes ? "Yes" : "No").SendMessage ("OnClick");
		Host.Frame ();
		// The -1 default tells a missing key apart from a stored "no", which is 0.
		Assert.Equal (yes ? 1 : 0, PlayerPrefs.GetInt ("Social", -1));
		Assert.False (ask.yes.gameObject.activeSelf);
		Assert.False (ask.no.gameObject.activeSelf);
		Assert.StartsWith (yes ? "Cool! You're ready to play!" : "Game Center is Disabled", text.text);
		// A "yes" needs 3.3 s more and a "no" 6.3 s before the label settles on the ready text and
		// the prompt has risen to y 7. The title screen loads only after a further 0.3 s.
		Host.RunSeconds (yes ? 3.3f : 6.3f);
		Assert.Equal ("Cool! You're ready to play!", text.text);
		Assert.Equal (7f, prompt.transform.localPosition.y, 3);
		Assert.Equal ("", Application.loadedLevelName);
		Host.RunSeconds (0.3f);
		Assert.Equal ("Title Screen", Application.loadedLevelName);
		Assert.Empty (Host.errors);
	}
}
