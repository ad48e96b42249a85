/*
 * Sets this object's UILabel to a localized "Cosmic Meltdown" caption, and for four languages its
 * font, during Start. The language and the font come from the scene object named FontHolder.
 */
using UnityEngine;

public class LocalizationCosmicMeltdown : MonoBehaviour {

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

		// Without a scene object named FontHolder, Find returns null and the next line throws
		// before any caption is set.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// All three fields take FontHolder's single font, so any of the four matching languages
		// applies that same font.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel label = GetComponent<UILabel>();
		// Only one of these independent checks can match the language, so at most one font
		// assignment runs.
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
			// Each \n splits the caption onto a new line, so most captions render as two lines;
			// the Russian one has three and the Korean, Japanese and Chinese ones one.
			label.text = "COSMIC\nMELTDOWN!";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Fusion\ncosmique";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "Fusione\ncosmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "Kosmische\nKernschmelze";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "Fusión\nCósmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "Fusão\nCósmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "우주 붕괴";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "宇宙の溶解";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "宇宙消融";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "Космический\nядерный\nвзрыв";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "Kosmische\nineenstorting";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "Kozmik\nErime";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
