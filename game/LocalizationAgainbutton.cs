/*
 * Sets this object's UILabel to a localized "Again?" caption, and for four languages its font,
 * when the component starts. It reads the active language and the font from the scene object named
 * FontHolder.
 */
using UnityEngine;

public class LocalizationAgainbutton : MonoBehaviour {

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

		// The FontHolder object must exist and carry both a UILabel and a LocalizationFontHolder;
		// otherwise a lookup here yields null and a later call throws.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// Each of these three fields receives the same FontHolder font, whichever language later
		// selects it.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel label = GetComponent<UILabel>();
		// These are separate ifs rather than an else-if chain, but one language value can match at
		// most one of them.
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
			// For a language not listed here, such as Swedish, the label's existing text stays
			// unchanged.
			label.text = "Again?";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Encore";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "Di nuovo";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "Noch einmal";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "De nuevo";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "Repetir";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "다시";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "もう一度";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "再一次";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "снова";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "Opnieuw";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "Tekrar";
		}




		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
