/*
 * Chooses the game's language once from the device setting and sets this object's label font to
 * match; the localized labels read the choice through Getlanguage and copy this label's font.
 */
using UnityEngine;

public class LocalizationFontHolder : MonoBehaviour
{
	public LocalizationFontHolder()
	{
	}

	private void Start()
	{
		this.sysLanguage = Application.systemLanguage;
		// Any device language outside these twelve falls back to English, e.g. Swedish yields
		// English text and the prime font.
		if (this.sysLanguage != SystemLanguage.English && this.sysLanguage != SystemLanguage.French && this.sysLanguage != SystemLanguage.Italian && this.sysLanguage != SystemLanguage.German && this.sysLanguage != SystemLanguage.Spanish && this.sysLanguage != SystemLanguage.Portuguese && this.sysLanguage != SystemLanguage.Korean && this.sysLanguage != SystemLanguage.Japanese && this.sysLanguage != SystemLanguage.Chinese && this.sysLanguage != SystemLanguage.Russian && this.sysLanguage != SystemLanguage.Dutch && this.sysLanguage != SystemLanguage.Turkish)
		{
			this.sysLanguage = SystemLanguage.English;
		}
		UILabel component = base.GetComponent<UILabel>();
		// Five languages take a font from the Inspector fields; the other seven keep the label's
		// current font.
		if (this.Getlanguage() == SystemLanguage.Korean)
		{
			component.font = this.korea;
		}
		if (this.Getlanguage() == SystemLanguage.Japanese)
		{
			component.font = this.chijap;
		}
		if (this.Getlanguage() == SystemLanguage.Chinese)
		{
			component.font = this.chijap;
		}
		if (this.Getlanguage() == SystemLanguage.Russian)
		{
			component.font = this.russ;
		}
		if (this.Getlanguage() == SystemLanguage.English)
		{
			component.font = this.prime;
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// Returns the stored field, not the live device setting; before Start runs it holds the
	/// serialized value.
	/// </summary>
	public SystemLanguage Getlanguage()
	{
		return this.sysLanguage;
	}

	public UIFont chijap;

	public UIFont korea;

	public UIFont russ;

	public UIFont prime;

	public SystemLanguage sysLanguage;
}
