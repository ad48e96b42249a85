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
            lable.text = "Music";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Musique";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Musica";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Musik";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Música";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Música";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "음악";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "音楽";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "音乐";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "музыка";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Muziek";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            lable.text = "Müzik";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
