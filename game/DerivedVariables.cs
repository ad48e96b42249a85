/*
 * Holds static screen-ratio and bottom-left values that other code sets and reads; derive computes
 * nothing.
 */
using UnityEngine;

static class DerivedVariables
{
	public enum ScreenRatio
	{
		unknown,
		w3h4,
		w2h3
	}

	public static ScreenRatio sr {
		set;
		get;
	}

	public static double srExact {
		set;
		get;
	}

	public static Vector2 getXYOfBottomLeft {
		set;
		get;
	}

	public static void derive ()
	{
	}
}
