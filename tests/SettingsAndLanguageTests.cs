/*
 * The settings (music volume, colour-blind and photosensitive switches, reset all) and the labels
 * in the system language, English for the others.
 */
using System;
using UnityEngine;
using Xunit;

public class SettingsAndLanguageTests : GameTest
{
	/// <summary>
	/// The case (-1, 0.5) stores nothing, so the controller has to fall back to half volume and, as
	/// the second assert checks, write that default back to PlayerPrefs.
	/// </summary>
	[Theory]
	[InlineData (0.2f, 0.2f)]
	[InlineData (-1f, 0.5f)]
	public void MusicVolumeComesFromPlayerPrefsAndDefaultsToHalf (float stored, float volume)
	{
		// A negative stored value means "leave the key absent".
		if (stored >= 0)
		{
			PlayerPrefs.SetFloat (AudioController.musicAudioKey, stored);
		}
		GameObject music = new GameObject ("Music");
		AudioSource source = music.AddComponent<AudioSource> ();
		music.AddComponent<AudioController> ();
		Host.Frame ();
		Assert.Equal (volume, source.volume);
		Assert.Equal (volume, PlayerPrefs.GetFloat (AudioController.musicAudioKey));
		// The sfx key is read with a fallback of -1, so 0.5 shows that the controller also stored
		// a sfx volume although the test never set one.
		Assert.Equal (0.5f, PlayerPrefs.GetFloat (AudioController.sfxAudioKey, -1));
	}

	[Fact]
	public void ColourBlindSwitchStartsOffAndIsStored ()
	{
		// ColorController is found through the kept object named "ColorSettings", which
		// KeptObjects builds and starts with one frame.
		KeptObjects ();
		ColorController colors = GameObject.Find ("ColorSettings").GetComponent<ColorController> ();
		Assert.False (colors.getColorBlind ());
		// The -1 fallback makes this tell "written as 0" apart from "never written".
		Assert.Equal (0, PlayerPrefs.GetInt ("_COLORBLINDKEY", -1));
		// setColorBlind is checked with no frame in between, so both the getter and the stored 1
		// take effect at once.
		colors.setColorBlind (true);
		Assert.True (colors.getColorBlind ());
		Assert.Equal (1, PlayerPrefs.GetInt ("_COLORBLINDKEY"));
	}

	[Theory]
	[InlineData (false, "explosion Blue(Clone)", "pop noise(Clone)")]
	[InlineData (true, "pop noise(Clone)", "explosion Blue(Clone)")]
	public void PhotosensitiveModeSwapsExplosionsForAPopNoise (bool photosensitive, string spawned, string absent)
	{
		Level level = Round<Level> ();
		// With spawning stopped, only the three placed blocks are on the board, so exactly three
		// are destroyed.
		level.setSpawnStop (true);
		// The switch is set after the round's starting frame and before the drag, so it governs
		// the match the drag makes.
		GameObject.Find ("ColorSettings").GetComponent<ColorController> ().setPhotoSensitive (photosensitive);
		DragIntoARowOfThree (level);
		Assert.Equal (3, Tracker ().totalBlocksDestroyed);
		// The "(Clone)" suffix is Unity's name for an instantiated copy; one effect must exist and
		// the other must not.
		Assert.NotNull (GameObject.Find (spawned));
		Assert.Null (GameObject.Find (absent));
	}

	[Fact]
	public void ResetDeletesAllPlayerPrefs ()
	{
		// One int key and one string key, both of which must be gone after the reset object's
		// first frame.
		PlayerPrefs.SetInt ("Times Launched", 4);
		PlayerPrefs.SetString (Acheivements.key, "00100000");
		new GameObject ("Reset").AddComponent<playerprefrencesRest> ();
		Host.Frame ();
		Assert.False (PlayerPrefs.HasKey ("Times Launched"));
		Assert.False (PlayerPrefs.HasKey (Acheivements.key));
	}

	/// <summary>
	/// The kept FontHolder with one font for each script, then a label with its own font and the
	/// localization script, as a scene holds it; returns the label after both have started.
	/// </summary>
	private static UILabel Localized (Type script, SystemLanguage language)
	{
		// Resetting here gives each case an empty scene, with the system language set before any
		// script starts.
		Host.Reset ();
		Application.systemLanguage = language;
		// The holder stays inactive until all four fonts are assigned, so its start sees them.
		GameObject holder = Inactive ("FontHolder");
		holder.AddComponent<UILabel> ();
		LocalizationFontHolder fonts = holder.AddComponent<LocalizationFontHolder> ();
		fonts.prime = new GameObject ("Latin").AddComponent<UIFont> ();
		fonts.korea = new GameObject ("Korean").AddComponent<UIFont> ();
		fonts.russ = new GameObject ("Cyrillic").AddComponent<UIFont> ();
		fonts.chijap = new GameObject ("CJK").AddComponent<UIFont> ();
		holder.SetActive (true);
		// The holder runs its frame before the label exists, so it is ready when the localization
		// script looks for it.
		Host.Frame ();
		UILabel label = Label ("Label");
		label.font = new GameObject ("Own").AddComponent<UIFont> ();
		label.gameObject.AddComponent (script);
		Host.Frame ();
		return label;
	}

	[Theory]
	[InlineData (typeof(LocalizationPlaybutton), SystemLanguage.French, "Jouer", "Own")]
	[InlineData (typeof(LocalizationHighScoresbutton), SystemLanguage.English, "High Scores", "Own")]
	[InlineData (typeof(LocalizationAchievements), SystemLanguage.Korean, "성취", "Korean")]
	[InlineData (typeof(LocalizationSeconds), SystemLanguage.Japanese, "秒", "CJK")]
	[InlineData (typeof(LocalizationMainMenubutton), SystemLanguage.Chinese, "主菜单", "CJK")]
	[InlineData (typeof(LocalizationExitbutton), SystemLanguage.Russian, "уходить", "Cyrillic")]
	[InlineData (typeof(LocalizationMusic), SystemLanguage.Swedish, "Music", "Own")]
	[InlineData (typeof(LocalizationCBModebutton), SystemLanguage.German, "Farbenblind", "Own")]
	[InlineData (typeof(LocalizationJigSectorLockedbutton), SystemLanguage.Spanish, "Llega a CABALLERO LUMINOSO en el Sistema Lumi para desbloquear.", "Own")]
	[InlineData (typeof(LocalizationLumiTextbutton), SystemLanguage.Russian, "Умирающая звезда системы. Синтез Lums создаст энергию для ее поддержания.", "Cyrillic")]
	[InlineData (typeof(LocalizationPhotomode), SystemLanguage.Japanese, "光過敏性", "CJK")]
	public void LabelShowsItsTextAndFontInTheSystemLanguageOrEnglish (Type script, SystemLanguage language, string text, string font)
	{
		// As the data rows show, the Korean, Russian, Japanese and Chinese cases take a holder
		// font, while the other rows, English fallback included, keep the label's "Own" font.
		UILabel label = Localized (script, language);
		Assert.Equal (text, label.text);
		Assert.Equal (font, label.font.name);
		// No script may log an error while finding the holder or setting the text.
		Assert.Empty (Host.errors);
	}
}
