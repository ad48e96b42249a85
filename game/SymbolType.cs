/*
 * The symbols that a SymbolBlock carries and matches by, one for each block colour; "block " and
 * the name is the symbol's graphic.
 */
public enum SymbolType
{
	Circle,
	Square,
	Triangle,
	Star,
	Diamond
}
