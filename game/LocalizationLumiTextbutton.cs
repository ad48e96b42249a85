/*
 * Sets the text, and for some languages the font, of the UILabel on this object once when the
 * scene starts. The language comes from the LocalizationFontHolder on the object named FontHolder.
 * Start finds that shared holder and copies its label's font into three font fields. It then
 * switches the font for Korean, Japanese, Chinese and Russian, and writes one fixed description
 * string for each listed language. A language with no branch leaves the label's existing text and
 * font unchanged. The per-frame Update does nothing, so a language change after Start is not
 * picked up by this component.
 */
using UnityEngine;

public class LocalizationLumiTextbutton : MonoBehaviour {

	public GameObject otherGameObject;

	private int doit = 0;
	/// <summary>
	/// Font for Japanese and Chinese. Whatever the Inspector holds here is overwritten in Start
	/// with the FontHolder label's font, and the same happens to korea and russ.
	/// </summary>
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
		
		// GameObject.Find matches by name and only returns active objects. If none is found, the
		// GetComponent call on the next line throws, so an active FontHolder object must exist
		// when this Start runs.
		otherGameObject2 = GameObject.Find ("FontHolder");
        fontHolder = otherGameObject2.GetComponent<UILabel>();
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();


		// All three fonts come from one source. Korean, Japanese, Chinese and Russian therefore
		// all end up with the FontHolder label's font, while every other language keeps the font
		// already set on this label.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
		
		UILabel  label = this.GetComponent<UILabel>();
		// Each test calls Getlanguage again. As long as it returns the same value, at most one
		// font branch and one text branch match.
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
            // Text branches only assign text. For any SystemLanguage outside these twelve, the
            // label keeps its authored text.
            label.text = "A dying star system. Fusing lums will create energy to sustain it.";
        }

        if (lfh.Getlanguage() == SystemLanguage.French)
        {
            label.text = "Un système stellaire qui se meurt. La fusion de lums créera l'énergie nécessaire pour le préserver.";
        }

        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
            label.text = "Un sistema di stelle che sta per morire. I Lum che si fondono creeranno energia per sostenerlo.";
        }

        if (lfh.Getlanguage() == SystemLanguage.German)
        {
			label.text = "Ein sterbendes Sternensystem. Fusionierende Lums erzeugen die nötige Energie, um es am Leben zu erhalten.";
        }

        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
			label.text = "Sistema de estrellas que muere. La fusión de lums creará energía para mantenerlo con vida.";
        }

        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
            label.text = "Um sistema estelar moribundo. Lums em fusão vão criar energia para o sustentar.";
        }

        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {
			label.text = "소멸하는 별 시스템. 융합하는 Lums가 지속 에너지를 생성합니다.";	
        }

        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {
			label.text = "瀕死の恒星系。Lumsを融合させればこれを維持するためのエネルギーを生み出すことができる。";
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {
			label.text = "一个星系正濒临死亡。融化 lums 将能释放能量来维持星系的存续。";
        }

        if (lfh.Getlanguage() == SystemLanguage.Russian )
        {
            label.text = "Умирающая звезда системы. Синтез Lums создаст энергию для ее поддержания.";
        }

        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
			label.text = "Een stervend sterrenstelsel. Fuseer Lums en schep energie om het stelsel te behouden.";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
			label.text = "Nesli tükenen bir yıldız sistemidir. Birleşen lums bunu sürdürmek için enerji yaratır.";
        }
    }	
	
	// Update is called once per frame
	void Update () {
     
	}
	
}
