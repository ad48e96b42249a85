/*
 * Localizes this object's UILabel once in Start from the language reported by the
 * LocalizationFontHolder on the FontHolder object. For Korean, Japanese, Chinese and Russian, the
 * label first takes the holder label's font. Each of twelve languages then assigns a fixed
 * caption, with no scale changes. Any other language leaves the text and font as authored.
 */
using UnityEngine;

public class LocalizationMoreGamesbutton : MonoBehaviour {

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


		// The font fields are refilled from the holder label on every start, so values assigned in
		// the Inspector never reach the label.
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

        // The branches are independent ifs rather than else-if, so every comparison runs even
        // after a match. If Getlanguage returned different values between calls, the last matching
        // branch would win.
        if (lfh.Getlanguage() == SystemLanguage.English)
        {
            label.text = "More Games";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			label.text = "Plus de jeux";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Altri giochi";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Mehr Spiele";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Más Juegos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "Mais jogos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "더 많은 게임";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "他のゲーム";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "更多游戏";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "Больше игр";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Meer spellen";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "Daha Fazla Oyun";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
