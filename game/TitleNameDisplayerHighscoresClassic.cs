/*
 * Sets the text of the UILabel on this object to a rank title for one game mode, chosen from the
 * locally stored best score and the current language. Start picks a ScoreBoardList by Level, loads
 * it, and turns its highest score into a fractional Tier. It then reads the language and a font
 * from the scene object named FontHolder. For four languages it swaps the label font first. After
 * that, one of ten Tier bands writes the title in one of the twelve languages it lists. All the
 * work is done once, in Start.
 */
using UnityEngine;

public class TitleNameDisplayerHighscoresClassic : MonoBehaviour {
	
	public Transform Splosion;
	/// <summary>
	/// Chooses the leaderboard: 1 Classic, 2 LevelTimeoutBlock, 3 LevelSymbolBlock, 4
	/// LevelNestedBlock, 5 LevelExplodeyBlock, 6 Puzzle. It is compared with exact float equality,
	/// so a value such as 1.5 matches none of them.
	/// </summary>
	public float Level = 1;
	/// <summary>
	/// Set in Start to HighestScore / TierBase + 1 and kept fractional. Each text band covers one
	/// whole unit of it, except that the first band takes everything below 2 and the last takes 10
	/// and up.
	/// </summary>
	public float Tier;
	/// <summary>
	/// Score span of one tier, set in the inspector. With TierBase 1000, each further 1000 points
	/// of best score moves the title up one band. With 0, a positive score divides to infinity
	/// (last band), while a zero score gives NaN, which fails every Tier comparison and leaves the
	/// text as it was.
	/// </summary>
	public float TierBase;
	/// <summary>
	/// Best score copied from the loaded board in Start; Tier is computed from it.
	/// </summary>
	public float HighestScore;

	/// <summary>
	/// Leaderboard for the mode named by Level. Start replaces it when Level is 1 to 6; otherwise
	/// Start loads and reads it as it already stands.
	/// </summary>
	public ScoreBoardList sbl;

	/// <summary>
	/// Fonts for Chinese/Japanese, Korean and Russian text. Start overwrites all three with the
	/// FontHolder label's font before using them, so values set in the inspector do not reach the
	/// label.
	/// </summary>
	public UIFont chijap;
	public UIFont korea;
	public UIFont russ;

	/// <summary>
	/// Source of the current language. Its Getlanguage result is compared against SystemLanguage
	/// values for every font and text choice.
	/// </summary>
	public LocalizationFontHolder lfh;

	/// <summary>
	/// The FontHolder scene object and its label, both looked up in Start. The label's font is the
	/// one copied into the three font fields.
	/// </summary>
	public GameObject otherGameObject2;
	public UILabel fontHolder;
	
	// Use this for initialization
	void Start () {
		// These are separate ifs rather than else-if; the Level values are distinct, so at most
		// one assignment runs.
		if (Level == 1) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.Classic);
		}

		if (Level == 2) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.LevelTimeoutBlock);
		}

		if (Level == 3) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.LevelSymbolBlock);
		}

		if (Level == 4) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.LevelNestedBlock);
		}

		if (Level == 5) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.LevelExplodeyBlock);
		}


		if (Level == 6) {
			sbl = new ScoreBoardList (PubVariables.GameLevel.Puzzle);
		}

		// Loads the locally stored entries that getHighestScore reads on the next line.
		sbl.loadLocalLeaderBoard ();

		HighestScore = sbl.getHighestScore ();
		// Worked example: TierBase 1000 and a best score of 2500 give 2500/1000 + 1 = 3.5, which
		// lands in the 3-to-4 band (CHROMATIC CHAMPION in English). A best score of 0 gives Tier
		// 1, the first band.
		Tier = (HighestScore/TierBase + 1);

		// Needs an active object named FontHolder that carries both a UILabel and a
		// LocalizationFontHolder. If Find returns null, the GetComponent call throws and the label
		// text is never set.
		otherGameObject2 = GameObject.Find("FontHolder");
		fontHolder = otherGameObject2.GetComponent<UILabel>();
		lfh = otherGameObject2.GetComponent<LocalizationFontHolder>();



		// All three fields receive the same font, so Korean, Japanese, Chinese and Russian below
		// all switch the label to the FontHolder label's font.
		russ = fontHolder.font;
		korea = fontHolder.font;
		chijap = fontHolder.font;

		// The label on this same object; every font and text write below goes to it.
		UILabel fontd = GetComponent<UILabel>();
		// Only Korean, Japanese, Chinese and Russian change the font, with Japanese and Chinese
		// sharing one field. Any other language keeps the label's existing font.
		if (lfh.Getlanguage () == SystemLanguage.Korean) {
			fontd.font = korea;
		}

		if (lfh.Getlanguage () == SystemLanguage.Japanese) {
			fontd.font = chijap;
		}

		if (lfh.Getlanguage () == SystemLanguage.Chinese) {
			fontd.font = chijap;
		}
		if (lfh.Getlanguage () == SystemLanguage.Russian) {
			fontd.font = russ;
		}

		// The Tier bands are half-open ranges that do not overlap, so at most one block writes the
		// text. With a positive TierBase, this first band holds every best score below TierBase,
		// including 0. Within a block, a language outside the twelve listed leaves the label's
		// existing text, and a \n in a string breaks the title onto two lines.
		if (Tier < 2) {

			// Each check calls Getlanguage afresh. The checks are independent ifs, so the last
			// matching one in order decides the text.
			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("RISING STAR!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("étoile montante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Stella\nnascente!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Aufgehender\nStern!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("estrella\nemergente!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("estrela em ascensão!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("뜨는 별");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("希望の星!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("冉冉升起的新星");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("восходящая\nзвезда!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("rijzende\nster!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("yükselen\nyıldız!");
			}
				
		}

		// Best score from TierBase up to just under 2 × TierBase; for example, TierBase 1000 and a
		// score of 1500 give Tier 2.5.
		if (Tier >= 2 && Tier < 3) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("PRISMATIC\nLANTERN!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("lanterne\nprismatique!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Lanterna\nprismatica!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Prismalaterne!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("linterna\nprismática!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("lanterna\nprismática!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("프리즘 랜턴");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("プリズムランタン");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("棱柱形灯笼");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("призматический\nфонарь");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("prismatische\nlantaarn");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("prizmatk\nfener");
			}
				
		}

		// Best score from 2 × TierBase up to just under 3 × TierBase.
		if (Tier >= 3 && Tier < 4) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("CHROMATIC\nCHAMPION!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("champion\nchromatique!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Campione\ncromatico!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Chromatischer\nChampion!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("campeón\ncromático!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("campeão\ncromático!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("크로매틱\n챔피언");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("色彩のチャンピオン");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("彩色的优胜者");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("хроматической\nчемпион!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("chromatische\nkampioen!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("renksel şampiyon!");
			}
				
		}

		// Best score from 3 × TierBase up to just under 4 × TierBase; for example, a score of 3000
		// with TierBase 1000 gives Tier exactly 4, the lowest value in this band.
		if (Tier >= 4 && Tier < 5) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("RADIANT\nBEACON!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("phare\néclatant!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Segnale\nluminoso!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Strahlendes\nLeuchtfeuer!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("faro\nradiante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("feixe\nradiante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("환한 불빛");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("放射ビーコン");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("闪耀的灯塔");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("сияющий\nмаяк!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("lichtend\nbaken!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("radyan\nfener");
			}
				
		}

		// Best score from 4 × TierBase up to just under 5 × TierBase.
		if (Tier >= 5 && Tier < 6) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("LUMINOUS\nKNIGHT!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("cavalier\nlumineux!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Cavaliere\nluminoso !");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Leuchtender\nRitter!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("caballero\nluminoso!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("cavaleiro\nluminoso!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("빛나는 기사");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("夜光の騎士");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("夜光骑士");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("световой\nрыцарь!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("lichtgevende\nridder!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("parlak\nşövalye!");
			}
				
		}

		// Best score from 5 × TierBase up to just under 6 × TierBase.
		if (Tier >= 6 && Tier < 7) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("BRILLIANT\nCRUSADER!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("croisé\nbrillant!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Crociato\nbrillante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Blendender\nKreuzritter!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("cruzado\nbrillante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("cruzado\nbrilhante!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("멋진 운동가");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("華麗な十字軍");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("辉煌的圣骑士");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("блестящий\nкрестоносец!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("fonkelende\nkruisvaarder");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("aydınlık\nmücadeleci");
			}
				
		}

		// Best score from 6 × TierBase up to just under 7 × TierBase.
		if (Tier >= 7 && Tier < 8) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("INCANDESCENT\nHERO!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("héros\nincandescent!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Eroe\nincandescente!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Glühender\nHeld!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("héroe\nincandescente!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("herói\nincandescente!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("눈부신 영웅");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("白熱の英雄");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("炽热的英雄");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("раскаленный\nгерой!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("stralende\nheld!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("enkandesan kahraman!");
			}
				
		}

		// Best score from 7 × TierBase up to just under 8 × TierBase.
		if (Tier >= 8 && Tier < 9) {

			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("SUPERNOVA!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("초신성");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("超新星");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("超新星!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("сверхновая\nзвезда!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("supernova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("süpernova!");
			}
				
		}

		// Best score from 8 × TierBase up to just under 9 × TierBase.
		if (Tier >= 9 && Tier < 10) {
			
			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("MEGANOVA!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("méganova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Meganova !");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Meganova !");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("meganova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("meganova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("메가노바");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("メガ新星");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("百万新星");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("мега-нова!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("meganova!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("meganova!");
			}
				
		}

		// This band has no upper bound: every best score of 9 × TierBase or more shows this title,
		// as does an infinite Tier.
		if (Tier >= 10) {
			if (lfh.Getlanguage () == SystemLanguage.English) {
				fontd.text = ("GALACTIC\nEMPEROR!");
			}
			if (lfh.Getlanguage () == SystemLanguage.French) {				
				fontd.text = ("empereur\ngalactique!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Italian) {				
				fontd.text = ("Imperatore\ngalattico!");
			}
			if (lfh.Getlanguage () == SystemLanguage.German) {				
				fontd.text = ("Galaktischer\nKaiser!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Spanish) {				
				fontd.text = ("emperador\ngaláctico!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Portuguese) {				
				fontd.text = ("imperador\ngalático!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Korean) {				
				fontd.text = ("은하계 황제");
			}
			if (lfh.Getlanguage () == SystemLanguage.Japanese) {
				fontd.text = ("銀河皇帝");
			}
			if (lfh.Getlanguage () == SystemLanguage.Chinese) {
				fontd.text = ("银河系帝王");
			}
			if (lfh.Getlanguage () == SystemLanguage.Russian) {
				fontd.text = ("галактический\nимператор!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Dutch) {				
				fontd.text = ("galactische\nkeizer!");
			}
			if (lfh.Getlanguage () == SystemLanguage.Turkish) {				
				fontd.text = ("galaktik\n hükümdar!");
			}
				
		}

	}
	

	
}
