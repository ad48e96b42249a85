/*
 * Puts a localized caption into this label at startup. It looks up FontHolder, reads the language
 * and font from it, assigns that font for Korean, Japanese, Chinese and Russian, and then writes
 * the caption for whichever of twelve languages matches.
 */
using UnityEngine;

public class LocalizationGoodbutton : MonoBehaviour
{
	public LocalizationGoodbutton()
	{
	}

	private void Start()
	{
		// If no active object named FontHolder exists, Find gives null and the following
		// GetComponent throws.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// Copies the holder label's font into all three fields, which depends on the holder's
		// Start having already set that font.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel component = base.GetComponent<UILabel>();
		// Japanese and Chinese share chijap; English and the other Latin-script languages keep
		// this label's own font.
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.font = this.korea;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.font = this.russ;
		}
		// French and Spanish both show the same caption string here.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "Good";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Bien";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Ottimo";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Gut";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "Bien";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "Bom";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "좋습니다";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "良し";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "不错";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "хорошо";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Goed";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "İyi";
		}
	}

	private void Update()
	{
	}

	public GameObject otherGameObject;

	private int doit;

	public UIFont chijap;

	public UIFont korea;

	public UIFont russ;

	public GameObject otherGameObject2;

	public UILabel fontHolder;

	public LocalizationFontHolder lfh;

	private double multi = 0.4;
}
