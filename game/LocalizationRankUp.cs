using UnityEngine;

public class LocalizationRankUp : MonoBehaviour {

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
            lable.text = "Rank Up!";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Atteignez\nle rang supérieur!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Livello\nsuperiore!";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Rang hoch!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Sube de rango!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Subir de posto!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "순위 상승";	
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "ランクアップ";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "提升等级";

        }
        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "На\nуровень\nвверх";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Rank up!";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			lable.text = "Sırala";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
