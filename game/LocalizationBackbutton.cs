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
			thing.text = "Back";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "Retour";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Indietro";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "Zurück";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "Volver";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "Retroceder";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "뒤로 가기";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "戻る";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "返回";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "назад";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "Terug";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "Geri";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
