/*
 * Sets this object's UILabel to a rank title chosen by the player's current tier and localized for
 * the language reported by the FontHolder object. Start finds the ScoreTracker and FontHolder
 * objects by name, applies the FontHolder label's font for Korean, Japanese, Chinese and Russian,
 * then picks one string from a grid of tiers 1 to 9 plus 10-and-above by twelve languages. Both
 * choices are made once in Start, so a later tier change does not update the text.
 */
using UnityEngine;

public class TitleNameDisplayer : MonoBehaviour {

	public Transform Splosion;

	/// <summary>
	/// otherGameObject, otherGameObject2, scoreKeeper, fontHolder and lfh are public, but all are
	/// reassigned in Start from the objects found by name, so inspector values for them do not
	/// survive Start.
	/// </summary>
	public GameObject otherGameObject;
	
	public ScoreKeeper scoreKeeper;
	
	public UIFont chijap, korea, russ;
	
	public GameObject otherGameObject2;
	
	public UILabel fontHolder;
	
	public int whattier;
	
	/// <summary>
	/// Supplies the language through Getlanguage, which every check below calls afresh rather than
	/// reading a stored value.
	/// </summary>
	public LocalizationFontHolder lfh;
	
	// Use this for initialization
	void Start () {
		
		// Both lookups are by object name; a ScoreTracker carrying a ScoreKeeper and a FontHolder
		// carrying a UILabel and a LocalizationFontHolder must exist in the scene when Start runs.
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
		
		otherGameObject2 = GameObject.Find("FontHolder");
		
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();
		
		// All three font fields are overwritten with the same FontHolder font, so any fonts
		// assigned in the inspector are replaced and Korean, Japanese, Chinese and Russian all end
		// up with this one font.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;
	
	// whattier keeps a copy of the tier as read at Start; the checks below read scoreKeeper.tier
	// directly each time.
	whattier = scoreKeeper.tier;
	// The label being retitled is the one on this object, not the FontHolder label, and it must be
	// present.
	UILabel myGuiText = GetComponent<UILabel>();
	
		// Korean uses korea, Japanese and Chinese share chijap and Russian uses russ; every other
		// language keeps whatever font the label already has. The font is set before the text, and
		// each check is a separate if.
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.font = korea;
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
		myGuiText.font = chijap;
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
		myGuiText.font = chijap;
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
		myGuiText.font = russ;
		}
		
		// The tier blocks test disjoint values, 1 through 9 exactly and then 10 or more, so at
		// most one runs; a tier of 0 or below matches none and leaves the label's text unchanged.
		if(scoreKeeper.tier == 1)
		{
		// Each tier block checks the same twelve languages; any other language sets no text, so
		// the label keeps the text it had. The \n in many strings splits the title over two lines.
		if(lfh.Getlanguage() == SystemLanguage.English){
			// English titles are in capitals; the other languages use lower case or capitalize
			// only the first letter.
			myGuiText.text = "RISING STAR!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "étoile montante!";
		}
		// In tier 1, Italian, German and Spanish split the title over two lines, as do Russian,
		// Dutch and Turkish below; English, French, Portuguese and the three East Asian titles fit
		// on one.
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Stella\nnascente!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Aufgehender\nStern!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "estrella\nemergente!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "estrela em ascensão!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "뜨는 별";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "希望の星!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "冉冉升起的新星";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "восходящая\nзвезда!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "rijzende\nster!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "yükselen\nyıldız!";
		}
		}
		// Tier 2: German, Korean, Japanese and Chinese stay on one line; the other eight titles
		// split with \n.
		if(scoreKeeper.tier == 2)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "PRISMATIC\nLANTERN!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "lanterne\nprismatique!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Lanterna\nprismatica!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Prismalaterne!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "linterna\nprismática!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "lanterna\nprismática!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "프리즘 랜턴";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "プリズムランタン";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "棱柱形灯笼";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "призматический\nфонарь";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "prismatische\nlantaarn";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "prizmatk\nfener";
		}
		}
		// Tier 3: here Korean also splits over two lines, while Japanese, Chinese and Turkish stay
		// on one.
		if(scoreKeeper.tier == 3)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "CHROMATIC\nCHAMPION!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "champion\nchromatique!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Campione\ncromatico!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Chromatischer\nChampion!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "campeón\ncromático!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "campeão\ncromático!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "크로매틱\n챔피언";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "色彩のチャンピオン";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "彩色的优胜者";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "хроматической\nчемпион!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "chromatische\nkampioen!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "renksel şampiyon!";
		}
		}
		// Tier 4: all nine Latin- and Cyrillic-script titles split over two lines, and the Korean,
		// Japanese and Chinese ones do not.
		if(scoreKeeper.tier == 4)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "RADIANT\nBEACON!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "phare\néclatant!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Segnale\nluminoso!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Strahlendes\nLeuchtfeuer!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "faro\nradiante!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "feixe\nradiante!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "환한 불빛";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "放射ビーコン";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "闪耀的灯塔";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "сияющий\nмаяк!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "lichtend\nbaken!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "radyan\nfener";
		}
		}
		// Tier 5 keeps the tier 4 layout: the nine Latin- and Cyrillic-script titles split over
		// two lines and the three East Asian ones stay on one.
		if(scoreKeeper.tier == 5)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "LUMINOUS\nKNIGHT!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "cavalier\nlumineux!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Cavaliere\nluminoso !";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Leuchtender\nRitter!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "caballero\nluminoso!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "cavaleiro\nluminoso!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "빛나는 기사";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "夜光の騎士";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "夜光骑士";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "световой\nрыцарь!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "lichtgevende\nridder!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "parlak\nşövalye!";
		}
		}
		// Tier 6 follows the same two-line layout as tiers 4 and 5.
		if(scoreKeeper.tier == 6)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "BRILLIANT\nCRUSADER!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "croisé\nbrillant!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Crociato\nbrillante!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Blendender\nKreuzritter!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "cruzado\nbrillante!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "cruzado\nbrilhante!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "멋진 운동가";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "華麗な十字軍";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "辉煌的圣骑士";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "блестящий\nкрестоносец!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "fonkelende\nkruisvaarder";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "aydınlık\nmücadeleci";
		}
		}
		// Tier 7: as in tier 6, except that the Turkish title stays on one line.
		if(scoreKeeper.tier == 7)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "INCANDESCENT\nHERO!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "héros\nincandescent!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Eroe\nincandescente!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Glühender\nHeld!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "héroe\nincandescente!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "herói\nincandescente!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "눈부신 영웅";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "白熱の英雄";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "炽热的英雄";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "раскаленный\nгерой!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "stralende\nheld!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "enkandesan kahraman!";
		}
		}
		// Tier 8: only the Russian title splits over two lines; the rest fit on one, and several
		// are the same string across languages.
		if(scoreKeeper.tier == 8)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "SUPERNOVA!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "초신성";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "超新星";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "超新星!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "сверхновая\nзвезда!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "supernova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "süpernova!";
		}
		}
		// Tier 9: every title fits on one line; the Italian and German strings put a space before
		// the exclamation mark.
		if(scoreKeeper.tier == 9)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "MEGANOVA!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "méganova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Meganova !";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Meganova !";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "meganova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "meganova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "메가노바";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "メガ新星";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "百万新星";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "мега-нова!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "meganova!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			myGuiText.text = "meganova!";
		}
		}
		// Any tier of 10 or more shares this last title, so the ladder tops out here; the nine
		// Latin- and Cyrillic-script titles split over two lines and the East Asian ones do not.
		if(scoreKeeper.tier >= 10)
		{
		if(lfh.Getlanguage() == SystemLanguage.English){
			myGuiText.text = "GALACTIC\nEMPEROR!";
		}
		if(lfh.Getlanguage() == SystemLanguage.French)
		{
			myGuiText.text = "empereur\ngalactique!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Italian)
		{
			myGuiText.text = "Imperatore\ngalattico!";
		}
		if(lfh.Getlanguage() == SystemLanguage.German)
		{
			myGuiText.text = "Galaktischer\nKaiser!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Spanish)
		{
			myGuiText.text = "emperador\ngaláctico!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Portuguese)
		{
			myGuiText.text = "imperador\ngalático!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Korean)
		{
			myGuiText.text = "은하계 황제";
		}
		if(lfh.Getlanguage() == SystemLanguage.Japanese)
		{
			myGuiText.text = "銀河皇帝";
		}
		if(lfh.Getlanguage() == SystemLanguage.Chinese)
		{
			myGuiText.text = "银河系帝王";
		}
		if(lfh.Getlanguage() == SystemLanguage.Russian)
		{
			myGuiText.text = "галактический\nимператор!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Dutch)
		{
			myGuiText.text = "galactische\nkeizer!";
		}
		if(lfh.Getlanguage() == SystemLanguage.Turkish)
		{
			// The Turkish second line begins with a space after the \n.
			myGuiText.text = "galaktik\n hükümdar!";
		}
		}
		
	
	}
}
