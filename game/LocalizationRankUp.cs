/*
 * Localizes this object's UILabel once in Start from the language held by the
 * LocalizationFontHolder on the FontHolder object. Korean, Japanese, Chinese and Russian switch to
 * the holder label's font. Each of twelve languages then gets its caption, some with explicit line
 * breaks. Unlisted languages leave the label unchanged.
 */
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
		
		// Inspector values in otherGameObject2, fontHolder and lfh are replaced here by the named
		// object and its components. A missing FontHolder object makes these calls throw.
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
            label.text = "Rank Up!";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			// French and Italian break onto two lines, and Russian further down onto three,
			// through embedded newlines. The other captions contain no explicit break.
			label.text = "Atteignez\nle rang supérieur!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Livello\nsuperiore!";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Rang hoch!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Sube de rango!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "Subir de posto!";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "순위 상승";	
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "ランクアップ";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "提升等级";

        }
        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "На\nуровень\nвверх";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Rank up!";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			label.text = "Sırala";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
