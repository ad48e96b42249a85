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
            lable.text = "More Games";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
			lable.text = "Plus de jeux";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
			lable.text = "Altri giochi";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			lable.text = "Mehr Spiele";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			lable.text = "Más Juegos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
			lable.text = "Mais jogos";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean )
        {
			lable.text = "더 많은 게임";
		}
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {

			lable.text = "他のゲーム";

        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {


			lable.text = "更多游戏";

        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
			lable.text = "Больше игр";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			lable.text = "Meer spellen";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            lable.text = "Daha Fazla Oyun";
	    }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
