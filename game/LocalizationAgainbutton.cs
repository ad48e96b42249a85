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
			thing.text = "Again?";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "Encore";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Di nuovo";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "Noch einmal";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "De nuevo";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "Repetir";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "다시";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "もう一度";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "再一次";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "снова";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "Opnieuw";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "Tekrar";
		}




		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
