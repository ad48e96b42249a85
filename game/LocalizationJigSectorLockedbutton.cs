/*
 * Writes a localized unlock hint into this label once in Start, based on the language from the
 * LocalizationFontHolder found on the FontHolder object. For Korean, Japanese, Chinese and Russian
 * the label also takes the font copied from that holder's label; the other languages keep the
 * label's own font.
 */
using UnityEngine;

public class LocalizationJigSectorLockedbutton : MonoBehaviour
{
	public LocalizationJigSectorLockedbutton()
	{
	}

	private void Start()
	{
		// Find matches only an active object with this exact name; without one, otherGameObject2
		// is null and the GetComponent call throws.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// All three fields are filled from the holder label's font, so any font set on them in the
		// Inspector is discarded before use.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel component = base.GetComponent<UILabel>();
		// These reads assume the holder's Start already ran; otherwise the language is whatever
		// sysLanguage was serialized with.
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
		// None of these branches sets a scale or line break, so the long sentences rely on the
		// label's scene settings for size and wrapping; an unmatched language keeps the scene
		// text.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "Reach LUMINOUS KNIGHT in the Lumi System to unlock.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Atteignez CAVALIER LUMINEUX dans le système Lumi pour débloquer.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "Per sbloccare, raggiungi il CAVALIERE LUMINOSO nel sistema Lumi.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Erreichen Sie zum Freischalten den LEUCHTENDEN RITTER im Lumi-System.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "Llega a CABALLERO LUMINOSO en el Sistema Lumi para desbloquear.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "Alcance cavaleiro luminosa no Sistema Lumi para desbloquear. ";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "Lumi 시스템에서 LUMINOUS KNIGHT에 도달하여 잠금을 해제하십시오.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "Lumi系のルミナス騎士をつかまえてこれをアンロックしよう。";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "在 Lumi  系统中找到夜光骑士将其解锁。";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "Догнать Светового рыцаря системе Lumi для разблокировки.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "Bereik LUMINOUS KNIGHT in het Lumi System om te ontgrendelen.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "Kilidini kaldırmak için Lumi Sistemi'ndeki PARLAK ŞÖVALYE'ye ulaşın.";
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
