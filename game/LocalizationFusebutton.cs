/*
 * Sets the caption of this label, "Fuse!" in English, once in Start from the language held by the
 * LocalizationFontHolder on the FontHolder object, and switches its font for Korean, Japanese,
 * Chinese and Russian. It reads both language and font from that holder, so it expects the
 * holder's Start to have run.
 */
using UnityEngine;

public class LocalizationFusebutton : MonoBehaviour
{
	public LocalizationFusebutton()
	{
	}

	private void Start()
	{
		// Both components come from the same object; a missing FontHolder object or component
		// throws when first used.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// The three fields end up as one font, the holder label's, so any Inspector assignment is
		// lost.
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
		// Exactly one of these twelve branches sets the text once the holder has mapped the
		// language; before that, an unmatched value leaves the text as authored.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "Fuse!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "fusionnez!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "fusione!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "fusionieren!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "a fusionar!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "fundir!";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "융합 시작";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "ヒューズセット一式";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "融合";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "предохранителей";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "fuseer";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "birleşimler";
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
