/*
 * Stores a completed flag for each game level in PlayerPrefs, keyed by a prefix plus the enum
 * value's name. Each public method first writes 0 for every level once, guarded by a separate
 * marker key, then reads or sets that level's flag; only a stored 1 counts as complete.
 */
using UnityEngine;
using System;

public static class ProgressionTracker {

    static string gameLevelMemPrefix = "ISCOMPLELTE_";
    static string isInitializedKey = "isProgressInitialized";

    private static string genKeyFromGameLevel(PubVariables.GameLevel gameLevel){
        return gameLevelMemPrefix + gameLevel.ToString();
    }

    private static bool isLevelProgressionInitialized()
    {
        return PlayerPrefs.HasKey(isInitializedKey) == true;

    }
    /// <summary>
    /// Writes 0 for every level, so a second run would clear completions; the marker check limits
    /// it to one run.
    /// </summary>
    private static void initializeLevelProgression()
    {
        PlayerPrefs.SetInt(isInitializedKey, 1);

        foreach (PubVariables.GameLevel gameLevel in Enum.GetValues(typeof(PubVariables.GameLevel))) {

            PlayerPrefs.SetInt(genKeyFromGameLevel(gameLevel), 0);

        }

    }

    private static void ensureLevelProgressionIsInitialized()
    {
        if(!isLevelProgressionInitialized()){
            initializeLevelProgression();
        }
    }

    
    public static bool isGameLevelCompleted(PubVariables.GameLevel gameLevel)
    {

        ensureLevelProgressionIsInitialized();

        return PlayerPrefs.GetInt(genKeyFromGameLevel(gameLevel)) == 1;
    }

    public static void setGameLevelComplete(PubVariables.GameLevel gameLevel)
    {
        ensureLevelProgressionIsInitialized();

        PlayerPrefs.SetInt(genKeyFromGameLevel(gameLevel), 1);
    }

}
