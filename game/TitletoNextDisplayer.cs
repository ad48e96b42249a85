/*
 * Writes a localized "percent to next rank" line into this object's UILabel at Start. It finds the
 * ScoreTracker object for the score and the next-tier threshold, and the FontHolder object for the
 * chosen language and a font, so both must be in the scene by then. The percent is capped at 99
 * and then matched against the supported languages. Each language sets its own text, and some also
 * change the font or the scale.
 */
using UnityEngine;

public class TitletoNextDisplayer : MonoBehaviour {

    public Transform Splosion;
    public GameObject otherGameObject;
    public ScoreKeeper scoreKeeper;
    private float percent;

    public UIFont chijap;
    public UIFont korea;
    public UIFont russ;


    public GameObject otherGameObject2;
    public UILabel fontHolder;
    public LocalizationFontHolder lfh;


    // Use this for initialization
    void Start () {
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
        otherGameObject2 = GameObject.Find("FontHolder");//Get hold of the object named FontHolder
        fontHolder = otherGameObject2.GetComponent<UILabel>();//Gets its UILabel
        lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();//Gets its LocalizationFontHolder script

        // The three font fields each receive the FontHolder label's current font; the checks below
        // give it to this label for Korean, Japanese, Chinese and Russian.
        russ = fontHolder.font;
        korea = fontHolder.font;
        chijap = fontHolder.font;

        UILabel label = GetComponent<UILabel>();
		Debug.Log("scoreKeeper.score: "+ scoreKeeper.score);
		Debug.Log("scoreKeeper.pointsForNextTier: "+ scoreKeeper.pointsForNextTier);
		// Percent of the way to the next tier: a score of 1500 against 2000 points needed gives
		// 75.
		percent = scoreKeeper.score*100/scoreKeeper.pointsForNextTier;

        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {
            label.font = korea;
        }

        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {
            label.font = chijap;
        }

        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {
            label.font = chijap;
        }

        if (lfh.Getlanguage() == SystemLanguage.Russian)
        {
            label.font = russ;
        }
        // Capping at 99 keeps a score at or past the threshold from reading 100 %; 2500 against
        // 2000 gives 125, which is shown as 99.
        if (percent >= 100)
        {
            percent = 99;
        }
       
        if (lfh.Getlanguage() == SystemLanguage.English)
        {
            label.text = "You were " + percent + " % to the next Rank";
        }
        if (lfh.Getlanguage() == SystemLanguage.French)
        {
            label.text = "vous étiez à " + percent + " % du rang suivant";
        }
        if (lfh.Getlanguage() == SystemLanguage.Italian)
        {
            label.text = "Sei  " + percent + " % al livello successivo";
        }
        if (lfh.Getlanguage() == SystemLanguage.German)
        {
            // German and Korean are the only languages that also shrink the label, to 0.04 on
            // every axis.
            label.transform.localScale = new Vector3(0.04f, 0.04f, 0.04f);
            label.text = "Sie wurden auf den nächsten Rang " + percent + " %";
        }
        if (lfh.Getlanguage() == SystemLanguage.Spanish)
        {
            label.text = "estabas a " + percent + " % del siguiente rango";
        }
        if (lfh.Getlanguage() == SystemLanguage.Portuguese)
        {
            label.text = "foste " + percent + " % até ao posto seguinte";
        }
        if (lfh.Getlanguage() == SystemLanguage.Korean)
        {
            label.transform.localScale = new Vector3(0.04f, 0.04f, 0.04f);
            label.text = "당신은 다음 순위까지 " + percent + " % 입니다";
        }
        if (lfh.Getlanguage() == SystemLanguage.Japanese)
        {
            label.text = "あなたは次のランクまで " + percent + " % でした";
        }
        if (lfh.Getlanguage() == SystemLanguage.Chinese)
        {
            label.text = "你距离下一级还有 " + percent + " %";
        }
        if (lfh.Getlanguage() == SystemLanguage.Russian)
        {
            label.text = "Вы были " + percent + " % к следующему уровню";
        }
        // A language outside this list leaves the label text as it was.
        if (lfh.Getlanguage() == SystemLanguage.Dutch)
        {
            label.text = "je was " + percent + " % tot de volgende rang";
        }
        if (lfh.Getlanguage() == SystemLanguage.Turkish)
        {
            label.text = "sen " + percent + " % sonraki sıradaydın";
        }
        Debug.Log("Percent to next: " + percent);

    }
  
}
