using UnityEngine;

public class LocalizationMainMenubutton : MonoBehaviour {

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
            lable.text = "Main Menu";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {

			lable.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			lable.text = "Menu principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {

			lable.transform.localScale = new Vector3(25f, 25f, 25f);
			lable.text = "Menu principale";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Hauptmenü";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {

			lable.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			lable.text = "Menú principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {

			lable.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			lable.text = "Menu Principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "기본 메뉴";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			lable.text = "メインメニュー";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "主菜单";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "Главное меню";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Hoofdmenu";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            lable.text = "Ana Menü";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
