/*
 * Fills the UILabel on this object with a localized message about residual energy and Lum
 * dissipation, once, at scene start. Start looks up the FontHolder object and takes both its label
 * font and its LocalizationFontHolder. It picks a font for four languages and a text for each of
 * fourteen, one independent check at a time. Nothing runs afterwards, because Update is empty.
 */
using UnityEngine;
public class LocalizationSectorNTextbutton : MonoBehaviour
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
		// If no active object is named FontHolder, Find yields null and the GetComponent call
		// below throws, so this label keeps its scene text.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// These three assignments copy one shared font, so Korean, Japanese, Chinese and Russian
		// all get the holder label's font.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		// If this object has no UILabel, the cast gives null and the first matching assignment
		// below throws.
		UILabel uILabel = (UILabel)base.GetComponent(typeof(UILabel));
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
		// The font blocks run before the text blocks; for Russian, the font is swapped first and
		// the Russian sentence is written afterwards.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "The residual energy levels here are above normal. Lum dissipation may be unstable.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = "Les niveaux d'énergie résiduelle ici sont supérieurs à la normale. La dissipation des lums risque d'être instable.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "Qui i livelli di energia residua sono più elevati del normale. La dissipazione dei Lum può essere instabile.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "Die Restenergieniveaus liegen hier über den normalen Werten. Die Lum-Verteilung ist möglicherweise unbeständig.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "Los niveles de energía residual aquí son superiores a lo normal. La disipación de los lums puede resultar inestable.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "Aqui, os níveis de energia residual estão acima do normal. A dissipação de Lum pode apresentar instabilidade.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "이곳의 남은 에너지 수준이 보통 이상입니다. Lum 소멸이 불안정할 수. 있습니다.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "ここの残留エネルギーレベルは正常値以上だ。Lumの放散が不安定になる可能性がある。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "这里的残余能量水平高于正常标准。Lum 的损耗可能不稳定。";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "Остаточные уровни энергии здесь выше нормы. Рассеивание Lum может быть неустойчивым.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "De niveaus van de restenergie zijn hier hoger dan normaal. De spreiding van Lums kan onstabiel zijn.";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "Buradaki artık enerji seviyeleri normal üstüdür. Lum dağılımı dengesiz olabilir.";
		}
	}
	/// <summary>
	/// The label is written only in Start, so this empty method leaves the text fixed for the
	/// object's lifetime.
	/// </summary>
	private void Update()
	{
	}
}
