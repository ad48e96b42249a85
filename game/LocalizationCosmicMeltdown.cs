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
			thing.text = "COSMIC\nMELTDOWN!";
		}
		if (lfh.Getlanguage() == SystemLanguage.French)
		{
			thing.text = "Fusion\ncosmique";
		}
		if (lfh.Getlanguage() == SystemLanguage.Italian)
		{
			thing.text = "Fusione\ncosmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.German)
		{
			thing.text = "Kosmische\nKernschmelze";
		}
		if (lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			thing.text = "Fusión\nCósmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			thing.text = "Fusão\nCósmica";
		}
		if (lfh.Getlanguage() == SystemLanguage.Korean)
		{
			thing.text = "우주 붕괴";
		}
		if (lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			thing.text = "宇宙の溶解";
		}
		if (lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			thing.text = "宇宙消融";
		}
		if (lfh.Getlanguage() == SystemLanguage.Russian)
		{
			thing.text = "Космический\nядерный\nвзрыв";
		}
		if (lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			thing.text = "Kosmische\nineenstorting";
		}
		if (lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			thing.text = "Kozmik\nErime";
		}



	}
	
	// Update is called once per frame
	void Update () {
	}
}
