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

		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		UILabel thing = GetComponent<UILabel>();
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.font = korea;
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.font = chijap;
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.font = chijap;
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.font = russ;
		}


		//swaplabels

		if (lfh.Getlanguage() == SystemLanguage.English)
		{
			thing.text = "Color Blind";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "Daltonien";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Daltonico";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "Farbenblind";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "Daltónico";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "Daltônico";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "색맹의";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "色覚異常の";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "色盲";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "не различающий цвета";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "kleurenblind";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "renk Körlüğü";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
