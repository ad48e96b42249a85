/*
 * Sets this object's UILabel to a localized "Achievements" caption, and for some languages its
 * font, once when the component starts. Both the language and the font come from a scene object
 * named FontHolder.
 */
using UnityEngine;

public class LocalizationAchievements : MonoBehaviour {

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

		// If no object named FontHolder is in the scene, Find returns null and the next line
		// throws, so the caption is never set.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		// All three font fields are filled from the FontHolder label's own font, so every font
		// branch below gives the label that same font.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel label = GetComponent<UILabel>();
		// Only Korean, Japanese, Chinese and Russian change the font; for any other language the
		// label keeps the font it already had.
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
			// A language with no branch in this group keeps whatever text the label already had.
			label.text = "Achievements";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			label.text = "Réalisations";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			label.text = "realizzazioni";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			label.text = "Erfolge";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			label.text = "Logros";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			label.text = "Conquistas";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			label.text = "성취";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			label.text = "成果";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			label.text = "成就";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			label.text = "Достижения";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			label.text = "Achievements";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			label.text = "Başarılar";
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
