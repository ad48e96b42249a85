/*
 * The stored achievement string, one flag a Name by enum value, reset when missing or longer
 * than 11 and padded when shorter than the list; sign-in against the stand-in, which refuses.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts the kept objects with KeptObjects, works the manager that
/// AchievementManagerSingleton.get returns, and then reads the flags back from PlayerPrefs under
/// Acheivements.key, where a fresh store holds eight zeros. The first test also loads the title
/// screen and runs one Host frame, to check that the manager and its flags survive the load. The
/// stored-string theory seeds PlayerPrefs before KeptObjects so that startup reads the seeded
/// value. The sign-in theory runs once for a desktop platform and once for a mobile one.
/// </summary>
public class AchievementTests : GameTest
{
	[Fact]
	public void AddingAnAchievementSetsItsFlagOnceAndTheManagerIsKept ()
	{
		// When no string is stored, starting the kept objects writes the default, which the next
		// assertion checks.
		KeptObjects ();
		Assert.Equal ("00000000", PlayerPrefs.GetString (Acheivements.key));
		AchievementManagerSingleton.get ().addAchievement (Acheivements.Name.SymbolBlockMastery);
		// Adding the same achievement a second time leaves the string unchanged, since
		// SymbolBlockMastery only sets index 2, which gives "00100000".
		AchievementManagerSingleton.get ().addAchievement (Acheivements.Name.SymbolBlockMastery);
		Assert.Equal ("00100000", PlayerPrefs.GetString (Acheivements.key));
		// After the load and one frame, the manager fetched again still has index 2 set, and
		// SixteenBlocks sets index 6, which gives "00100010".
		Application.LoadLevel ("Title Screen");
		Host.Frame ();
		AchievementManagerSingleton manager = AchievementManagerSingleton.get ();
		manager.addAchievement (Acheivements.Name.SixteenBlocks);
		Assert.Equal ("00100010", PlayerPrefs.GetString (Acheivements.key));
		Assert.True (manager.hasAlreadyCompletedAchievement (Acheivements.Name.SymbolBlockMastery));
		Assert.False (manager.hasAlreadyCompletedAchievement (Acheivements.Name.ClassicMastery));
		Assert.Empty (Host.errors);
	}

	[Theory]
	[InlineData (null, "00000000")]
	[InlineData ("00000100000", "00000100000")]
	[InlineData ("000001000000", "00000000")]
	[InlineData ("000001", "00000100")]
	public void StoredStringIsKeptUpToElevenCharactersPaddedWhenShortElseReset (string stored, string kept)
	{
		// A null case leaves the key unset so that KeptObjects writes the default; any other value
		// is stored first so that KeptObjects reads it.
		if (stored != null)
		{
			PlayerPrefs.SetString (Acheivements.key, stored);
		}
		KeptObjects ();
		Assert.Equal (kept, PlayerPrefs.GetString (Acheivements.key));
		// ClassicMastery is index 5. The 11-character string keeps that flag set, and the
		// 12-character string is reset, so the flag reads false. "000001" is padded to "00000100"
		// with the flag still set.
		Assert.Equal (kept [5] == '1', AchievementManagerSingleton.get ().hasAlreadyCompletedAchievement (Acheivements.Name.ClassicMastery));
		// SeventeenBlocks is clear in every kept string.
		Assert.False (AchievementManagerSingleton.get ().hasAlreadyCompletedAchievement (Acheivements.Name.SeventeenBlocks));
	}

	[Theory]
	[InlineData (RuntimePlatform.WindowsPlayer)]
	[InlineData (RuntimePlatform.Android)]
	public void RefusedSignInLeavesAchievementsLocal (RuntimePlatform platform)
	{
		// The platform is set before KeptObjects, so the manager starts under it.
		Application.platform = platform;
		KeptObjects ();
		AchievementManagerSingleton manager = AchievementManagerSingleton.get ();
		bool? answer = null;
		// Social here answers false at once, so the callback has already run by the next line, and
		// answer is false rather than still null.
		manager.authenticateUser (success => answer = success);
		Assert.False (answer);
		Assert.False (manager.isLoggedIn ());
		// Without sign-in the flag is still stored locally, at index 5.
		manager.addAchievement (Acheivements.Name.ClassicMastery);
		Assert.Equal ("00000100", PlayerPrefs.GetString (Acheivements.key));
		Assert.Empty (Host.errors);
	}
}
