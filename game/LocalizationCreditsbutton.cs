/*
 * Sets this object's UILabel to a localized "Credits" caption, and for four languages its font,
 * once when the component starts. It reads both the language and the font from the scene object
 * named FontHolder.
 */
using UnityEngine;

public class LocalizationCreditsbutton : MonoBehaviour {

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

		// The scene must contain FontHolder with a UILabel and a LocalizationFontHolder attached;
		// a missing object or component makes a later line throw.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// These fields all receive the same FontHolder font, so choosing among them changes
		// nothing but whether it is applied.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel label = GetComponent<UILabel>();
		// Languages other than Korean, Japanese, Chinese and Russian skip every font assignment.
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
			// Any language without a branch below leaves the label's current text in place.
			label.text = "Credits";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Honneur";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "Merito";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "zuschreiben";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "acreditar";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "acreditar";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "명예가 되는 것";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "名誉";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "创造者";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "создатель";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "schepper";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "yaratıcı";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
