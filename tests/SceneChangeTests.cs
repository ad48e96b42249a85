/*
 * The timed scene changes and removals, the launch, and the kept objects and the PlayHaven data's
 * one-line ToString.
 */
using System;
using UnityEngine;
using Xunit;

public class SceneChangeTests : GameTest
{
	[Theory]
	[InlineData (typeof(timeOutToExplodey), "LevelExplodeyBlock")]
	[InlineData (typeof(timeOutToNested), "LevelNestedBlock")]
	[InlineData (typeof(timeOutToPrePuzzle), "pre puzzle mode")]
	[InlineData (typeof(timeOutToPreSectorNmode), "pre sectorN mode")]
	[InlineData (typeof(timeOutToPreexploadeymode), "pre explodey mode")]
	[InlineData (typeof(timeOutToPrelocklarmode), "pre locklar mode")]
	[InlineData (typeof(timeOutToPrestandardmode), "pre classic mode")]
	[InlineData (typeof(timeOutToPresymblariamode), "pre symblaria mode")]
	[InlineData (typeof(timeOutToPuzzle), "PuzzleScene")]
	[InlineData (typeof(timeOutToStandard), "Game Gui")]
	[InlineData (typeof(timeOutToSymbol), "LevelSymbolBlock")]
	[InlineData (typeof(timeOutToTimeout), "LevelTimeoutBlock")]
	[InlineData (typeof(timeOutToTitleScreen), "Title Screen")]
	[InlineData (typeof(timeouttoLito), "LevelExplodeyBlock")]
	[InlineData (typeof(timeouttoSectorN), "LevelNestedBlock")]
	[InlineData (typeof(timeouttoSymblaria), "LevelSymbolBlock")]
	[InlineData (typeof(timeouttolocklar), "LevelTimeoutBlock")]
	public void ATimedSceneChangeLoadsItsSceneAfterThreeSeconds (Type script, string scene)
	{
		// The builder registered for the scene name runs when the scene loads, and the "New scene"
		// object it adds shows that the load happened.
		Host.scenes [scene] = () => new GameObject ("New scene");
		new GameObject ("Transition").AddComponent (script);
		// The checks at 2.9 s and 3.1 s bracket the three-second delay.
		Host.RunSeconds (2.9f);
		Assert.Equal ("", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Transition"));
		Host.RunSeconds (0.2f);
		Assert.Equal (scene, Application.loadedLevelName);
		// The transition object is not kept across the load, so it disappears with the old scene.
		Assert.Null (GameObject.Find ("Transition"));
		Assert.NotNull (GameObject.Find ("New scene"));
		Assert.Empty (Host.errors);
	}

	[Theory]
	[InlineData (typeof(timeOut))]
	[InlineData (typeof(timeOutToLevelEnd))]
	[InlineData (typeof(timeOutgamestart))]
	public void ATimedRemovalTakesItsObjectAfterThreeSecondsAndLoadsNothing (Type script)
	{
		// Each of these scripts removes its own object after three seconds and loads no scene.
		new GameObject ("Notice").AddComponent (script);
		Host.RunSeconds (2.9f);
		Assert.NotNull (GameObject.Find ("Notice"));
		Host.RunSeconds (0.2f);
		Assert.Null (GameObject.Find ("Notice"));
		Assert.Equal ("", Application.loadedLevelName);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void TimedObjectDestructorKeepsTheChildrenOnlyWhenItDetachesThem (bool detachChildren)
	{
		GameObject parent = Inactive ("Explosion");
		new GameObject ("Spark").transform.parent = parent.transform;
		TimedObjectDestructor destructor = parent.AddComponent<TimedObjectDestructor> ();
		// timeOut is set while the object is inactive, so the two seconds count from activation;
		// the checks at 1.9 s and 2.1 s bracket it.
		destructor.timeOut = 2;
		destructor.detachChildren = detachChildren;
		parent.SetActive (true);
		Host.RunSeconds (1.9f);
		Assert.NotNull (GameObject.Find ("Explosion"));
		Host.RunSeconds (0.2f);
		Assert.Null (GameObject.Find ("Explosion"));
		// The child survives its parent's removal only when it has been detached.
		Assert.Equal (detachChildren, GameObject.Find ("Spark") != null);
	}

	[Fact]
	public void LaunchIsCountedAndTheTitleScreenFollowsAfterTwoSeconds ()
	{
		// The count goes from 2 to 3 on the first frame. The title screen follows at two seconds,
		// bracketed by the checks at 1.8 s and 2.1 s.
		PlayerPrefs.SetInt ("Times Launched", 2);
		new GameObject ("LoadGame").AddComponent<LoadGame> ();
		Host.Frame ();
		Assert.Equal (3, PlayerPrefs.GetInt ("Times Launched"));
		Host.RunSeconds (1.8f);
		Assert.Equal ("", Application.loadedLevelName);
		Host.RunSeconds (0.3f);
		Assert.Equal ("Title Screen", Application.loadedLevelName);
	}

	[Fact]
	public void OnlyAnObjectMarkedDontDestroyOnLoadSurvivesASceneLoad ()
	{
		new GameObject ("Music").AddComponent<DontDestroyOnLoad> ();
		// One frame lets the DontDestroyOnLoad component start before the load. The plain Board
		// object is dropped by the load.
		new GameObject ("Board");
		Host.Frame ();
		Application.LoadLevel ("Title Screen");
		Host.Frame ();
		Assert.Equal ("Title Screen", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Music"));
		Assert.Null (GameObject.Find ("Board"));
	}

	[Fact]
	public void PlayHavenDataPrintsOnOneLine ()
	{
		PlayHaven.Reward reward = new PlayHaven.Reward ();
		reward.name = "Gems";
		reward.quantity = 5;
		reward.receipt = "r1";
		PlayHaven.Purchase purchase = new PlayHaven.Purchase ();
		purchase.productIdentifier = "pack";
		purchase.quantity = 2;
		purchase.receipt = "r2";
		purchase.orderId = "o9";
		purchase.price = 0.99;
		PlayHaven.Error error = new PlayHaven.Error ();
		error.code = 404;
		error.description = "not found";
		// Each ToString joins "field: value" pairs with ", ". Purchase's leaves out orderId and
		// price.
		Assert.Equal ("name: Gems, quantity: 5, receipt: r1", reward.ToString ());
		Assert.Equal ("productIdentifier: pack, quantity: 2, receipt: r2", purchase.ToString ());
		Assert.Equal ("code: 404, description: not found", error.ToString ());
	}
}
