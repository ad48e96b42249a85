/*
 * Sets this object's UILabel to a localized "Color Blind" caption, and for four languages its
 * font, during Start. The current language and the font both come from the scene object named
 * FontHolder.
 */
using UnityEngine;

public class LocalizationCBModebutton : MonoBehaviour {

	public GameObject otherGameObject;
	int doit = 0;
	public UIFont chijap;
	public UIFont korea;
	public UIFont russ;
	public GameObject otherGameObject2;
	public UILabel fontHolder;
	public LocalizationFontHolder lfh;
	double multi = .4;

	// Use this for initialization
	void Start () {

		// If FontHolder is absent, Find returns null and the following GetComponent call throws,
		// leaving the caption untouched.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// These three fields all hold the same font, the one on FontHolder's UILabel, so the
		// language only decides whether that font is applied.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel label = GetComponent<UILabel>();
		// Each check calls Getlanguage again; since the value is compared to a different language
		// each time, at most one of the four runs.
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.font = korea;
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.font = chijap;
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.font = chijap;
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.font = russ;
		}


		//swaplabels

		if (lfh.Getlanguage() == SystemLanguage.English)
		{
			// Any language missing from this list keeps the text the label was given beforehand.
			label.text = "Color Blind";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Daltonien";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "Daltonico";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "Farbenblind";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "Daltónico";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "Daltônico";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "색맹의";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "色覚異常の";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "色盲";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "не различающий цвета";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "kleurenblind";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "renk Körlüğü";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
