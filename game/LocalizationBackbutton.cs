/*
 * Sets this object's UILabel to a localized "Back" caption, and for four languages its font, once
 * when the component starts. The language comes from the LocalizationFontHolder on the FontHolder
 * object, and the font comes from that object's UILabel.
 */
using UnityEngine;

public class LocalizationBackbutton : MonoBehaviour {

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

		// This lookup needs a scene object named exactly FontHolder; without it the GetComponent
		// call below throws.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// Korean, Russian and the shared Chinese/Japanese field all take the one font found on
		// FontHolder.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel label = GetComponent<UILabel>();
		// Only these four languages reach a font assignment; any other keeps the label's current
		// font.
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
			// Languages without a branch here leave the label text as it was before Start ran.
			label.text = "Back";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Retour";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "Indietro";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "Zurück";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "Volver";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "Retroceder";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "뒤로 가기";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "戻る";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "返回";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "назад";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "Terug";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "Geri";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
