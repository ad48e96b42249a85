/*
 * Localizes the UILabel on this object once at start. It reads the language from the
 * LocalizationFontHolder on the FontHolder object and swaps in that holder's font for Korean,
 * Japanese, Chinese and Russian. It then writes a per-language caption. Several languages also get
 * a fixed uniform localScale before their text, while the rest keep the scale the label already
 * has.
 */
using UnityEngine;

public class LocalizationLumsFusedbutton : MonoBehaviour {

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


		// russ, korea and chijap all receive the same font, so the four font branches below differ
		// only in which field they read.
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
            label.text = "Lums Fused";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			// French gets 0.032 on every axis. German, Spanish, Portuguese, Korean, Russian and
			// Dutch get 0.03. English, Italian, Japanese, Chinese and Turkish set no scale, so the
			// rendered size of a caption depends on which branch ran.
			label.transform.localScale = new Vector3(0.032f, 0.032f, 0.032f);
			label.text = "Lums fusionnés";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			label.text = "Lum fusi";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			label.text = "Fusionierte Lums";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			label.text = "Lums fusionados";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			label.text = "Lums fundidos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {

			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			label.text = "융합된 Lums";
		
        }

        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			label.text = "融合しLUMS";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			label.text = "Lums 已融合";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			// The embedded newline splits this caption over two lines whatever the label's width.
			label.text = "Lums после\nсинтеза";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.transform.localScale = new Vector3(0.03f, 0.03f, 0.03f);
			label.text = "Gefuseerde Lums";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			label.text = "birleşen Lums";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
