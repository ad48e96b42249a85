/*
 * The camera's size by screen ratio, the looping background tiles, and the pointer helpers (drag
 * state and delta, touching and clicking an object with a Collider).
 */
using System;
using UnityEngine;
using Xunit;

public class ScreenAndPointerTests : GameTest
{
	/// <summary>
	/// Presses, moves or releases the mouse button or a finger at a screen point.
	/// </summary>
	private static void Press (bool touch, Vector2 at, TouchPhase phase)
	{
		if (touch)
		{
			Input.mousePresent = false;
			Input.SetTouches (new Touch (at, phase));
		}
		else
		{
			Input.mousePosition = at;
			Input.SetMouseButton (0, phase != TouchPhase.Ended);
		}
	}

	[Theory]
	[InlineData (typeof (DeviceAdjuster), 640, 960, 4.1f)]
	[InlineData (typeof (DeviceAdjuster), 768, 1024, 3.8f)]
	[InlineData (typeof (DeviceAdjuster), 1024, 768, 5f)]
	[InlineData (typeof (DeviceAdjusterEndScreen), 640, 960, 0.62f)]
	[InlineData (typeof (DeviceAdjusterEndScreen), 768, 1024, 0.55f)]
	[InlineData (typeof (DeviceAdjusterEndScreen), 1024, 768, 5f)]
	[InlineData (typeof (DeviceAdjusterTitleScreen), 640, 960, 8.6f)]
	[InlineData (typeof (DeviceAdjusterTitleScreen), 768, 1024, 7.3f)]
	[InlineData (typeof (DeviceAdjusterTitleScreen), 1024, 768, 5f)]
	public void TheCameraIsSizedByTheScreensRatio (Type adjuster, int width, int height, float size)
	{
		Screen.width = width;
		Screen.height = height;
		GameObject gameObject = new GameObject ("Main Camera");
		Camera camera = gameObject.AddComponent<Camera> ();
		gameObject.AddComponent (adjuster);
		Host.Frame ();
		Assert.Equal (size, camera.orthographicSize);
	}

	/// <summary>
	/// The left and right neighbour tiles stand at x -12 and 12; a tile at 50 or beyond moves to
	/// 10.0888 left of the right one, at -50 or below to 10.0888 right of the left one. The watched
	/// object shows while the tile is within 11 across and 15 up or down.
	/// </summary>
	[Theory]
	[InlineData (50f, 0f, 1.9112f, true)]
	[InlineData (-50f, 0f, -1.9112f, true)]
	[InlineData (20f, 0f, 20f, false)]
	[InlineData (5f, -15f, 5f, false)]
	[InlineData (5f, 0f, 5f, true)]
	public void ATileWrapsAtFiftyAndTheWatchedObjectHidesOffScreen (float x, float y, float wrappedX, bool shown)
	{
		GameObject watched = new GameObject ("Watched");
		watched.SetActive (false);
		GameObject left = new GameObject ("Left");
		left.transform.position = new Vector3 (-12, y, 0);
		GameObject right = new GameObject ("Right");
		right.transform.position = new Vector3 (12, y, 0);
		GameObject tile = Inactive ("Tile");
		tile.transform.position = new Vector3 (x, y, 0);
		loopinggriddisplay looping = tile.AddComponent<loopinggriddisplay> ();
		looping.otherGameObject = watched;
		looping.otherGameObjectL = left;
		looping.otherGameObjectR = right;
		tile.SetActive (true);
		Host.RunFrames (2);
		Assert.Equal (wrappedX, tile.transform.position.x, 3);
		Assert.Equal (shown, watched.activeSelf);
	}

	/// <summary>
	/// At 96 pixels a unit, a move of 96 across and 192 down is a delta of (1, -2).
	/// </summary>
	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void ADragIsTrackedWithItsDeltaUntilRelease (bool touch)
	{
		Camera (new Vector3 (0, 0, -10));
		Press (touch, new Vector2 (320, 480), TouchPhase.Began);
		Host.Frame ();
		Assert.True (UtilityFunctions.isDragging ());
		Press (touch, new Vector2 (416, 288), TouchPhase.Moved);
		Host.Frame ();
		Assert.True (UtilityFunctions.isDragging ());
		Assert.True (UtilityFunctions.getDragDelta () == new Vector3 (1, -2, 0));
		Press (touch, new Vector2 (416, 288), TouchPhase.Ended);
		Host.Frame ();
		Assert.False (UtilityFunctions.isDragging ());
		Assert.Equal (Vector3.zero, UtilityFunctions.getDragDelta ());
	}

	[Fact]
	public void AnObjectWithAColliderIsTouchedWhilePressedAndClickedOnThePress ()
	{
		Camera (new Vector3 (0, 0, -10));
		GameObject button = new GameObject ("Button");
		button.transform.position = new Vector3 (2, 1, 0);
		button.AddComponent<Collider> ();
		Input.mousePosition = new Vector3 (512, 576, 0);
		Host.Frame ();
		Assert.False (UtilityFunctions.isCurrentlyTouchingObject (button));
		Input.SetMouseButton (0, true);
		Host.Frame ();
		Assert.True (UtilityFunctions.isClickingObject (button));
		Host.Frame ();
		Assert.True (UtilityFunctions.isCurrentlyTouchingObject (button));
		Assert.False (UtilityFunctions.isClickingObject (button));
		Input.mousePosition = new Vector3 (320, 480, 0);
		Host.Frame ();
		Assert.False (UtilityFunctions.isCurrentlyTouchingObject (button));
	}
}
