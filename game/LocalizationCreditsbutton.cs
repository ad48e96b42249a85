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
			thing.text = "Credits";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "Honneur";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Merito";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "zuschreiben";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "acreditar";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "acreditar";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "명예가 되는 것";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "名誉";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "创造者";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "создатель";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "schepper";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "yaratıcı";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
