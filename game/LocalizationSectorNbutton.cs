/*
 * Sets the caption of the UILabel on this object to a localized form of "SECTOR N" when the scene
 * starts. It reads the language from the LocalizationFontHolder on the FontHolder object. Korean,
 * Japanese, Chinese and Russian also get a font change, and all four use the same font taken from
 * the FontHolder label.
 */
using UnityEngine;
public class LocalizationSectorNbutton : MonoBehaviour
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
		// Find searches only active objects by name, so FontHolder must exist and be active before
		// this Start runs.
		this.otherGameObject2 = UnityEngine.GameObject.Find("FontHolder");
		this.fontHolder = (UILabel)this.otherGameObject2.GetComponent(typeof(UILabel));
		this.lfh = (LocalizationFontHolder)this.otherGameObject2.GetComponent(typeof(LocalizationFontHolder));
		// All three fields receive the holder label's font, so it is the one font used for every
		// language that changes fonts.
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
		// Each language check is separate, and one that matches none of them, such as Swedish,
		// keeps the caption set in the scene.
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.English)
		{
			uILabel.text = "SECTOR N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.French)
		{
			uILabel.text = "Secteur N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Italian)
		{
			uILabel.text = "Settore N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.German)
		{
			uILabel.text = "Sektor N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Spanish)
		{
			uILabel.text = "Sector N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Portuguese)
		{
			uILabel.text = "Sector N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Korean)
		{
			uILabel.text = "섹터 N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Japanese)
		{
			uILabel.text = "N領域";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Chinese)
		{
			uILabel.text = "区块 N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Russian)
		{
			uILabel.text = "сектор N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Dutch)
		{
			uILabel.text = "Sector N";
		}
		if (this.lfh.Getlanguage() == UnityEngine.SystemLanguage.Turkish)
		{
			uILabel.text = "N Bölgesi";
		}
	}
	/// <summary>
	/// Left empty: the caption is set once and not refreshed.
	/// </summary>
	private void Update()
	{
	}
}
