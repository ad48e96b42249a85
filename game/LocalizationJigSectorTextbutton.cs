/*
 * Fills this label with a localized sector message at startup, in the language the
 * LocalizationFontHolder on FontHolder reports. It copies that holder label's font for Korean,
 * Japanese, Chinese and Russian and writes one message per supported language. The work happens
 * once in Start, so a UILabel must sit on this object and the holder should have finished its own
 * Start.
 */
using UnityEngine;

public class LocalizationJigSectorTextbutton : MonoBehaviour
{
	public LocalizationJigSectorTextbutton()
	{
	}

	private void Start()
	{
		// Find returns only an active object named exactly FontHolder; if it finds none, the
		// GetComponent calls throw on null.
		this.otherGameObject2 = GameObject.Find("FontHolder");
		this.fontHolder = this.otherGameObject2.GetComponent<UILabel>();
		this.lfh = this.otherGameObject2.GetComponent<LocalizationFontHolder>();
		// The three fields hold one shared font taken from the holder's label, so whatever font
		// that label has at this moment is used for every non-Latin branch.
		this.russ = this.fontHolder.font;
		this.korea = this.fontHolder.font;
		this.chijap = this.fontHolder.font;
		// Without a UILabel on this object, the assignments below throw.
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
		// The language cannot change between these checks, so at most one branch runs, and an
		// unsupported value leaves the scene text in place. No scale is set, so the layout of
		// these long messages depends on the label's own settings.
		if (this.lfh.Getlanguage() == SystemLanguage.English)
		{
			component.text = "The laws of time and space are warped and twisted within this sector. Fuse with caution.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.French)
		{
			component.text = "Les lois du temps et de l'espace sont faussées et déformées dans ce secteur. Fusionnez avec prudence.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Italian)
		{
			component.text = "In questo settore, le leggi del tempo e dello spazio sono deformate e contorte. Effettua la fusione con cautela.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.German)
		{
			component.text = "Die Gesetze von Zeit und Raum sind in diesem Sektor verzerrt. Fusionen sollten vorsichtig durchgeführt werden.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			component.text = "En este sector, las leyes espaciotemporales están distorsionadas y deformadas. Fusiona con cuidado. ";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			component.text = "Neste sector, as leis de tempo e espaço são distorcidas e alteradas. Fundir com cuidado.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Korean)
		{
			component.text = "이 섹터 안에서는 시간과 공간의 법칙이 왜곡되고 뒤틀려 있습니다. 주의해서. 융합하십시오.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			component.text = "この領域では、時間と空間の法則はゆがみ、ひずんでいる。融合は慎重にしなければならない。";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			component.text = "在这片区域中，时间和空间的法则被扭曲变形了。在融合时要小心。";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Russian)
		{
			component.text = "Законы времени и пространстве искривлены и скручены в этом секторе. Синтезировать с осторожностью.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			component.text = "In deze sector zijn de wetten van tijd en ruimte vervormd en verdraaid. Wees voorzichtig met fuseren.";
		}
		if (this.lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			component.text = "Bu bölgede zaman ve uzay kanunları bozulur ve bükülür. Dikkatle birleştirin.";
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
