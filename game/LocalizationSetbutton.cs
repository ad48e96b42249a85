/*
 * Gives the UILabel on this object a localized caption at scene start, using English "Set" and a
 * per-language equivalent. The language comes from the LocalizationFontHolder on the object named
 * FontHolder. That object's label also supplies the font used for Korean, Japanese, Chinese and
 * Russian. The work happens once, in Start.
 */
using UnityEngine;
public class LocalizationSetbutton : MonoBehaviour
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
		// A missing or inactive FontHolder makes Find return null and the following line throw.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// Korean, Japanese and Chinese readers get this same font, because the two lines after
		// this one copy it again.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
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
		// With no else between the checks, a value matching none of them leaves the caption from
		// the scene unchanged.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "Set";
		}
		// The French caption begins with a space, which the label displays as given.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = " prêts";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "attenti";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "fertig";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "listos";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "preparar";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "준비";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "ヒューズセット一式";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "开始";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "набор";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "start";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "set";
		}
	}
	/// <summary>
	/// Empty, so the caption is not refreshed after Start.
	/// </summary>
	private void Update()
	{
	}
}
