using UnityEngine;

public class LocalizationPlaybutton : MonoBehaviour {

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
            lable.text = "Play";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Jouer";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Gioca";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Spielen";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Jugar";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Jogar";
        }
        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {
			lable.text = "플레이";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "プレイ";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {

			lable.text = "开始玩游戏";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "играть";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Spelen";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            lable.text = "Oyna";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
