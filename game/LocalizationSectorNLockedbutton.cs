/*
 * Shows a localized unlock hint on the UILabel attached to this object, once, when the scene
 * starts. Start finds the shared object named FontHolder and reads the current language from its
 * LocalizationFontHolder. It swaps the label font for Korean, Japanese, Chinese and Russian, then
 * writes one fixed sentence for each supported language. Update is empty, so a later language
 * change is not shown unless Start runs again.
 */
using UnityEngine;
public class LocalizationSectorNLockedbutton : MonoBehaviour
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
		// GameObject.Find returns null when no active object is named FontHolder, and the next
		// line then throws before any label is touched.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// All three font fields end up holding the same font, the one on the FontHolder label,
		// replacing anything assigned in the Inspector.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel uILabel = (UILabel)base.GetComponent(typeof(UILabel));
		// Every check below calls Getlanguage again and none uses else, so each matching block
		// runs: for Japanese, both the font block and the later Japanese text block apply.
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
		// A language with no block here, for example Swedish, leaves the label's existing text and
		// font as they were.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "Reach LUMINOUS KNIGHT in the Symblaria Zone or Lito Quadrant to unlock.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = "Atteignez CAVALIER LUMINEUX dans la zone Symblaria ou le quadrant Lito pour débloquer.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "Per sbloccare, raggiungi il CAVALIERE LUMINOSO nella zona Symblaria o nel quadrante Lito.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "Erreichen Sie zum Freischalten den LEUCHTENDEN RITTER in der Symblaria-Zone oder im Lito-Quadrant.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "Llega a CABALLERO LUMINOSO en la zona Symblaria o el Cuadrante Lito para desbloquear.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "Alcança o CAVALEIRO LUMINOSO na Zona Symblaria ou no Quadrante Lito para desbloquear.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "Symblaria 존 또는 Lito Quadrant에서 LUMINOUS KNIGHT에 도달하십시오.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "Symblaria地帯かLitoクワドラントのルミナス騎士をつかまえてこれをアンロックしよう。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "在 Symblaria 区域或利托象限中找到夜光骑士将其解锁。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "Догнать Светового Рыцаря в зоне Symblaria или Lito Quadrant для разблокировки.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "Bereik LUMINOUS KNIGHT in de Symblaria Zone of Lito Quadrant om te ontgrendelen.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "Kilidini kaldırmak için Symblaria Bölgesi'ndeki veya Lito Kuadranı'ndaki PARLAK ŞÖVALYE'ye ulaşın.";
		}
	}
	private void Update()
	{
	}
}
