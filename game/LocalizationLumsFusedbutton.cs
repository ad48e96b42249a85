using UnityEngine;

public class LocalizationLumsFusedbutton : MonoBehaviour {

	public GameObject otherGameObject;

	private int doit = 0;
	public UIFont chijap;
	public UIFont korea;
	public UIFont russ;
	
	public GameObject otherGameObject2;
	
	public UILabel fontHolder;
	
	public LocalizationFontHolder lfh;
	
	private double multi = 0.4;
    // Use this for initialization
    void Start()
    {
		
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  lable = this.GetComponent<UILabel>();
		if (lfh.Getlanguage() == SystemLanguage.Korean ) {
            lable.font = korea;
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese) {
			lable.font = chijap;
		}
		
		if(lfh.Getlanguage() == SystemLanguage.Chinese ) {
			lable.font = chijap;
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian ) {
			lable.font = russ;
		}

        if (lfh.Getlanguage() == SystemLanguage.English)
        {
            lable.text = "Lums Fused";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.transform.localScale = new Vector3(0.032f, 0.032f, 0.032f);
			lable.text = "Lums fusionnés";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Lum fusi";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "Fusionierte Lums";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "Lums fusionados";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "Lums fundidos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {

			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "융합된 Lums";
		
        }

        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "融合しLUMS";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "Lums 已融合";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "Lums после\nсинтеза";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			lable.text = "Gefuseerde Lums";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			lable.text = "birleşen Lums";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
