using UnityEngine;

public class LocalizationSeconds : MonoBehaviour {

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
            lable.text = "Seconds";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Secondes";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Secondi";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Sekunden";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Segundos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Segundos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "초";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "秒";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "秒数";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "секунды";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Seconden";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			lable.text = "Saniye";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
