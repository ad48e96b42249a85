/*
 * Writes a localized hint to the UILabel on this object, naming where LUMINOUS KNIGHT must be
 * reached to unlock content. This runs once, at scene start. The language comes from the
 * LocalizationFontHolder on the shared FontHolder object, and that object's label supplies the
 * font. Korean, Japanese, Chinese and Russian also get a font change. Update is empty, so the hint
 * is not refreshed later.
 */
using UnityEngine;
public class LocalizationSymblariaLockedbutton : MonoBehaviour
{
	public UnityEngine.GameObject otherGameObject;
	private int doit;
	public UIFont chijap;
	public UIFont korea;
	public UIFont russ;
	public UnityEngine.GameObject otherGameObject2;
	public UILabel fontHolder;
	public LocalizationFontHolder lfh;
	private double multi = 0.4d;
	private void Start()
	{
		// Find searches active objects by name; if FontHolder is absent it returns null, and the
		// next line throws before the hint is set.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// These lines put the same holder font into all three fields, so Inspector values for them
		// have no effect at runtime.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		// If this object has no UILabel, the cast gives null and the first matching assignment
		// throws.
		UILabel uILabel = (UILabel)base.GetComponent(typeof(UILabel));
		// The checks are independent ifs, so a Russian setting runs the font block here and also
		// the Russian text block further down.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.font = this.korea;
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.font = this.chijap;
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.font = this.russ;
		}
		// An unlisted language, for example Swedish, keeps the scene's original hint text and
		// font.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "Reach LUMINOUS KNIGHT in the Locklar System or Sector N to unlock.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = "Atteignez CAVALIER LUMINEUX dans le système Locklar ou le secteur N pour débloquer.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "Per sbloccare, raggiungi il CAVALIERE LUMINOSO nel sistema Locklar o nel settore N.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "Erreichen Sie zum Freischalten den LEUCHTENDEN RITTER im Locklar-System oder Sektor N.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "Llega a CABALLERO LUMINOSO en el Sistema Locklar o el Sector N para desbloquear.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "Alcança o CAVALEIRO LUMINOSO no Sistema Locklar ou no Sector N para desbloquear.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "Locklar 시스템 또는 섹터 N에서 LUMINOUS KNIGHT에 도달하여 잠금을. 해제하십시오.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "Locklar系かN領域のルミナス騎士をつかまえてこれをアンロックしよう。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "在 Locklar 系统或区块 N 中找到夜光骑士将其解锁。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "Догнать Светового Рыцаря  системы Locklar или сектора N для разблокировки.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "Bereik LUMINOUS KNIGHT in het Locklar System of Sector N om te ontgrendelen.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "Kilidini kaldırmak için Locklar Sistemi'ndeki veya N Bölgesi'ne PARLAK ŞÖVALYE'ye ulaşın.";
		}
	}
	/// <summary>
	/// Empty, so the hint stays as written in Start.
	/// </summary>
	private void Update()
	{
	}
}
