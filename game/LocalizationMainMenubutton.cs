/*
 * Sets this object's UILabel once in Start from the language held by the LocalizationFontHolder on
 * the FontHolder object. For Korean, Japanese, Chinese and Russian, the holder label's font
 * replaces this label's font. Each of the twelve listed languages then gets its own text, and a
 * few also get a fixed localScale.
 */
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
		
		// Every Start repeats this scene-wide name lookup. If no active object named FontHolder
		// exists, the GetComponent calls fail with a null reference.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  label = this.GetComponent<UILabel>();
		// For Korean, both this font branch and the later text branch match, so the label gets the
		// holder font together with the Korean text.
		if (lfh.Getlanguage() == SystemLanguage.Korean ) {
            label.font = korea;
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese) {
			label.font = chijap;
		}
		
		if(lfh.Getlanguage() == SystemLanguage.Chinese ) {
			label.font = chijap;
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian ) {
			label.font = russ;
		}

        if (lfh.Getlanguage() == SystemLanguage.English)
        {
            label.text = "Main Menu";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {

			// French, Spanish, Portuguese and Japanese set 26.5 on every axis, and Italian sets
			// 25. The other seven languages assign no scale and keep whatever the label already
			// had.
			label.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			label.text = "Menu principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {

			label.transform.localScale = new Vector3(25f, 25f, 25f);
			label.text = "Menu principale";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Hauptmenü";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {

			label.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			label.text = "Menú principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {

			label.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			label.text = "Menu Principal";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "기본 메뉴";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.transform.localScale = new Vector3(26.5f, 26.5f, 26.5f);
			label.text = "メインメニュー";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "主菜单";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "Главное меню";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Hoofdmenu";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "Ana Menü";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
