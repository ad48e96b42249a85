using UnityEngine;

public class LocalizationReadybutton : MonoBehaviour {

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
            lable.text = "Ready";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "à vos marques";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Pronti";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Auf die Plätze";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "preparados";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "atenção";
        }
        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "제자리";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {
			lable.text = "ヒューズセット一式";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {

			lable.text = "准备好";
        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "готовый";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "klaar";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			lable.text = "hazır";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
