/*
 * Sets this label's high-score caption once at startup from the language held by the
 * LocalizationFontHolder on FontHolder, switching the font for Korean, Japanese, Chinese and
 * Russian. Six languages also get their own uniform local scale, and the Spanish, Portuguese and
 * Russian captions contain a line break.
 */
using UnityEngine;

public class LocalizationHighScoresbutton : MonoBehaviour
{
	public LocalizationHighScoresbutton()
	{
	}

	private void Start()
	{
		// When no active FontHolder exists, Find returns null and the next line throws.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// Each font field is set to the holder label's font, so the four non-Latin branches all
		// apply it.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel component = base.GetComponent<UILabel>();
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.font = this.korea;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.font = this.russ;
		}
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "High Scores";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			// French sets a uniform scale of 26 and Italian 25; English, German, Korean, Japanese,
			// Chinese and Dutch keep the scene's scale.
			component.transform.localScale = new Vector3(26f, 26f, 26f);
			component.text = "Meilleurs scores";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.transform.localScale = new Vector3(25f, 25f, 25f);
			component.text = "Punteggi migliori";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Highscores";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			// The newline splits this caption over two lines at a scale of 22; Portuguese does the
			// same.
			component.transform.localScale = new Vector3(22f, 22f, 22f);
			component.text = "Mejores\npuntuaciones";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.transform.localScale = new Vector3(22f, 22f, 22f);
			component.text = "Pontuações\nMais Elevadas";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "고득점";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "ハイスコア";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "高分榜";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			// Russian uses scale 23 with two lines, while Turkish below uses the same 23 on a
			// single line.
			component.transform.localScale = new Vector3(23f, 23f, 23f);
			component.text = "Лучшие\nрезультаты";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Hoge scores";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.transform.localScale = new Vector3(23f, 23f, 23f);
			component.text = "Yüksek Puanlar";
		}
	}

	private void Update()
	{
	}

	public GameObject otherGameObject;

	private int doit;

	public UIFont chijap;

	public UIFont korea;

	public UIFont russ;

	public GameObject otherGameObject2;

	public UILabel fontHolder;

	public LocalizationFontHolder lfh;

	private double multi = 0.4;
}
