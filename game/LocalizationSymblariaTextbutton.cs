/*
 * Keeps the UILabel on this object showing a localized message about highly energized Lums, but
 * does the work in Update rather than Start. On every frame it looks up FontHolder by name again,
 * reads the language from its LocalizationFontHolder and copies that object's label font. It then
 * reapplies the font and text for the current language. As a result, a language change reported by
 * the holder shows on the next frame.
 */
using UnityEngine;
public class LocalizationSymblariaTextbutton : MonoBehaviour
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
	/// <summary>
	/// Empty: all the setup is in Update, so nothing is set before the first frame runs.
	/// </summary>
	private void Start()
	{
	}
	private void Update()
	{
		// This Find runs once per frame; if FontHolder goes missing or inactive at any point, it
		// returns null and the following line throws on that frame.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// The three fields are overwritten on every frame with the holder's current font, so a
		// font change on FontHolder's label also shows here.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		UILabel uILabel = (UILabel)base.GetComponent(typeof(UILabel));
		// Repeated each frame: for Korean, the font and the Korean text are assigned again even
		// when they are unchanged.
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
		// A language matching none of these checks leaves the last text assigned to the label.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "The Lums in this zone are highly energized. High levels of fusion are detected.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = "Les lums de cette zone sont plein d'énergie. De hauts niveaux de fusion sont détectés.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "I Lum in questa zona sono carichi di energia. Vengono rilevati livelli di fusione elevati.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "Die Lums in dieser Zone sind stark energiegeladen. Es werden hohe Fusionswerte gemessen.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "Los lums de esta zona tienen mucha energía. Se han detectado elevados niveles de fusión.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "Os Lums nesta zona têm muita energia. Foram detetados níveis elevados de fusão.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "이 존 안에 있는 Lums의 에너지가 매우 높습니다. 높은 수준의 융합이. 감지되었습니다.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "この地帯のLumsは高エネルギーだ。ハイレベルの融合が検出されている。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "这片区域中的 Lums 能够发出强劲的能量。可检测出高融合水平。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "Lums в этой зоне сильно возбуждены. Обнаружены высокие уровни синтеза.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "De Lums in deze zone bevatten veel energie. Er worden veel fusies gedetecteerd.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "Bu bölgedeki Lums yüksek derecede enerjiye sahiptir. Yüksek birleşim seviyeleri saptanır.";
		}
	}
}
