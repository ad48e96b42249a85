/*
 * Stores the downloaded online score text for each game level in PlayerPrefs, under HSDefs'
 * non-local key, which keeps it apart from the local leaderboard's key.
 */
using UnityEngine;

public static class CacheManager
{
	public static bool doesScoreCacheExist (PubVariables.GameLevel gameLevel)
	{
		string key = HSDefs.getHSKeyFromGameLevel (gameLevel, false);
		return PlayerPrefs.HasKey (key);
	}

	public static string getScoreCache (PubVariables.GameLevel gameLevel)
	{
		string key = HSDefs.getHSKeyFromGameLevel (gameLevel, false);
		// PlayerPrefs.GetString returns an empty string when the key is absent.
		return PlayerPrefs.GetString (key);
	}

	public static void updateScoreCache (PubVariables.GameLevel gameLevel, string cacheValue)
	{
		string key = HSDefs.getHSKeyFromGameLevel (gameLevel, false);
		PlayerPrefs.DeleteKey (key);
		PlayerPrefs.SetString (key, cacheValue);
	}

	public static void deleteScoreCache (PubVariables.GameLevel gameLevel)
	{
		string key = HSDefs.getHSKeyFromGameLevel (gameLevel, false);
		PlayerPrefs.DeleteKey (key);
	}
}
