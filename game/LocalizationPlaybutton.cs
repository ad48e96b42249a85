/*
 * Sets this object's UILabel to a localized caption once in Start. The language is read from the
 * LocalizationFontHolder on the FontHolder object, and that holder label's font is applied for
 * Korean, Japanese, Chinese and Russian. Twelve languages each get a fixed string. Others keep
 * what the label already shows, and no per-frame update follows.
 */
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
		
		// Find searches the whole scene by name on each start. A missing or inactive FontHolder
		// makes the GetComponent calls throw.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  label = this.GetComponent<UILabel>();
		// Font and text are chosen in separate passes of ifs. For Korean, Japanese, Chinese and
		// Russian, one branch in each pass matches, so both the font and the text change.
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
            label.text = "Play";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			label.text = "Jouer";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Gioca";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Spielen";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Jugar";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "Jogar";
        }
        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {
			label.text = "플레이";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "プレイ";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {

			label.text = "开始玩游戏";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "играть";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Spelen";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "Oyna";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
