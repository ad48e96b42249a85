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
            lable.text = "Photosensitive";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Photosensible";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Fotosensibile";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Lichtempfindlich";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Fotosensible";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Fotossensível";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "감광성의";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "光過敏性";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "感光的";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "светочувствительный";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "lichtgevoelig";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            lable.text = "ışığa duyarlı";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
