/*
 * Localizes one UI label at startup: it finds the object named FontHolder and asks its
 * LocalizationFontHolder for the chosen language. It then sets this label's font for Korean,
 * Japanese, Chinese or Russian, and its text for each of twelve languages. Because both language
 * and fonts come from the holder, the holder's Start has to run first; otherwise the language is
 * whatever sysLanguage held before then.
 */
using UnityEngine;

public class LocalizationEnergybutton : MonoBehaviour
{
	public LocalizationEnergybutton()
	{
	}

	private void Start()
	{
		// Find only returns an active object with this exact name; if none exists the result is
		// null and the next line throws.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// All three font fields receive the holder label's single current font, replacing any
		// Inspector value.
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
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "ENERGY";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "énergie";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Energia";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Energie";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "energía";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "energia";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "에너지";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			// Only Japanese sets a local scale, 28 on every axis; all other languages keep the
			// label's scene scale.
			component.transform.localScale = new Vector3(28f, 28f, 28f);
			component.text = "エネルギー";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "能量";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "энергия";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "energie";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "enerji";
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
