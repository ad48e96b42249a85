/*
 * Localizes this object's UILabel once, at Start, using the language from the
 * LocalizationFontHolder attached to the FontHolder object. The holder label's font is applied for
 * Korean, Japanese, Chinese and Russian before any text is set. Each of twelve languages then gets
 * a fixed caption. No scale or layout is touched, and Update is empty.
 */
using UnityEngine;

public class LocalizationPhotomode : MonoBehaviour {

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
		
		// The lookup relies on the FontHolder object being active in the scene. Otherwise Find
		// yields null and the next line throws before any text is set.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		// The three font fields are filled from one label font, so every font branch below applies
		// the same font.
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

        // The label's authored text stays in place for any language without a branch, so it acts
        // as the fallback.
        if (lfh.Getlanguage() == SystemLanguage.English)
        {
            label.text = "Photosensitive";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			label.text = "Photosensible";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Fotosensibile";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Lichtempfindlich";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Fotosensible";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.text = "Fotossensível";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			label.text = "감광성의";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "光過敏性";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "感光的";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.text = "светочувствительный";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "lichtgevoelig";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "ışığa duyarlı";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
