/*
 * Gives this object's UILabel a language-specific caption in Start, driven by the
 * LocalizationFontHolder found on the FontHolder object. Korean, Japanese, Chinese and Russian
 * first switch to that holder label's font. Each of the twelve listed languages then writes its
 * own word. Languages without a branch keep the label's current text and font, and nothing changes
 * after Start.
 */
using UnityEngine;

public class LocalizationMusic : MonoBehaviour {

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
		
		// otherGameObject2, fontHolder and lfh are public, but any Inspector value is replaced
		// here by the object found by name and its components.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  label = this.GetComponent<UILabel>();
		// Spanish and Portuguese later receive identical text, yet neither changes font. Only
		// Korean, Japanese, Chinese and Russian do.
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
            label.text = "Music";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			label.text = "Musique";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Musica";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Musik";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Música";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "Música";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "음악";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "音楽";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "音乐";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "музыка";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Muziek";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "Müzik";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
