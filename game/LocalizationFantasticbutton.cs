/*
 * Sets this label to a localized caption once at startup, using the language from the
 * LocalizationFontHolder on FontHolder and, for four non-Latin languages, the font on that
 * object's label.
 */
using UnityEngine;

public class LocalizationFantasticbutton : MonoBehaviour
{
	public LocalizationFantasticbutton()
	{
	}

	private void Start()
	{
		// A missing or inactive FontHolder makes Find return null, and the GetComponent calls
		// after it then throw.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// All three fields take the same font from the holder's label, so Korean, Japanese,
		// Chinese and Russian end up with one shared font.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel component = base.GetComponent<UILabel>();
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
		// The ifs are independent rather than chained, but one language value matches at most one
		// of them; a language outside these twelve leaves the scene text unchanged.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "Fantastic";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Fantastique";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Fantastico";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Fantastisch";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "Fantástico";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "fantástico";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			// Korean alone also gets a uniform local scale of 19; every other language keeps the
			// scene's scale.
			component.transform.localScale = new Vector3(19f, 19f, 19f);
			component.text = "환상적입니다";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "素晴らしい";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "太棒了";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "фантастически";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Fantastisch";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "Harika";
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
