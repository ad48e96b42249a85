/*
 * Assigns this object's UILabel a localized caption once in Start, based on the language from the
 * LocalizationFontHolder on the FontHolder object. The holder label's font is used for Korean,
 * Japanese, Chinese and Russian. Each of twelve languages writes a fixed string. Any other
 * language keeps the authored text and font.
 */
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
		
		// The holder is located by name on every start. Find only returns an active object, and a
		// null result makes the next line throw.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  label = this.GetComponent<UILabel>();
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
            label.text = "Ready";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			// Captions here range from one word to multi-word phrases, yet no branch changes the
			// label's scale, so the label's own size applies to all of them.
			label.text = "à vos marques";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Pronti";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Auf die Plätze";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "preparados";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "atenção";
        }
        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "제자리";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {
			label.text = "ヒューズセット一式";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {

			label.text = "准备好";
        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "готовый";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "klaar";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			label.text = "hazır";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
