/*
 * Replaces this label's text with an exit caption in the language reported by the
 * LocalizationFontHolder on the FontHolder object, and also swaps its font for Korean, Japanese,
 * Chinese and Russian. Everything happens once in Start, so a language change after that does not
 * reach the label.
 */
using UnityEngine;

public class LocalizationExitbutton : MonoBehaviour
{
	public LocalizationExitbutton()
	{
	}

	private void Start()
	{
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// Each font field is overwritten with the holder label's font, so all four non-Latin
		// branches apply that same font; it is the holder's chosen font only if the holder's Start
		// ran first.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel component = base.GetComponent<UILabel>();
		// English and the seven other Latin-script languages skip these font branches and keep the
		// label's own font, not the holder's prime font.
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
			component.text = "Exit";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Quitter";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Uscire";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Beenden";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "Salir";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "Sair";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "퇴거하다";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "終了";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "关闭";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "уходить";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Verlaten";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "çıkmak";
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
