/*
 * Localizes this label once at startup from the language chosen by the LocalizationFontHolder on
 * the FontHolder object, swapping the font for four non-Latin languages and setting one caption
 * per supported language. Later language changes are not picked up, as nothing runs after Start.
 */
using UnityEngine;

public class LocalizationGreatbutton : MonoBehaviour
{
	public LocalizationGreatbutton()
	{
	}

	private void Start()
	{
		// GameObject.Find searches by name and skips inactive objects, so the holder object has to
		// be active when this Start runs.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// One font, the holder label's, goes into all three fields; it matches the holder's choice
		// only if the holder's Start ran first.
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
		// No branch here changes scale, so every caption shows at the label's scene scale.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "Great";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Super";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Grandioso";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Großartig";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "Genial";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "Excelente!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "훌륭하네요";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "すごい";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "很好";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "Здорово";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Geweldig";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "Mükemmel";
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
