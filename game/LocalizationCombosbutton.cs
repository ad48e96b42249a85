using UnityEngine;

public class LocalizationCombosbutton : MonoBehaviour {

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
			thing.text = "Combos";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "combos";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Combo";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "Combos";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "combinaciones";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "conjuntos";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "콤보";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "コンボ";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "连击";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "комбо";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "combo's";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "kombolar";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
