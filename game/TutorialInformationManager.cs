/*
 * Remembers in PlayerPrefs that the player has been through the tutorial.
 */
using UnityEngine;

public static class TutorialInformationManager
{
	private static string finishedTutorialKey = "FinishedTutorial";

	public static void setFinishedTutorial ()
	{
		PlayerPrefs.SetInt (finishedTutorialKey, 1);
		PlayerPrefs.Save ();
	}
}
