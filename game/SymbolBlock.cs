/*
 * A block that carries a random symbol as well as a color. It counts as a match with a real,
 * non-empty block of the same color or, for another symbol block, the same symbol.
 */
using System;
using UnityEngine;

public class SymbolBlock : Block
{
	private Symbol symbol;

	protected override void specialBlockInitialization()
	{
		// setCustomBlockGraphic reads this symbol, so this initialization must run before the
		// graphic is built.
		this.symbol = Symbol.generateRandomSymbol();
	}

	protected override void setCustomBlockGraphic()
	{
		UnityEngine.Object original = Resources.Load(PubVariables.blockPrefix + this.color);
		GameObject blockObject = (GameObject)UnityEngine.Object.Instantiate(original);
		this.symbol.AttachSymbolToGameObject(blockObject);
		this.blockGraphic = blockObject;
	}

	public SymbolType getSymbolType()
	{
		return this.symbol.getSymbolType();
	}

	public override bool isConsideredAMatch(Block toCheck)
	{
		if (this.isEmpty() || toCheck.isEmpty() || !this.isReal() || !toCheck.isReal())
		{
			return false;
		}
		bool sameSymbol = false;
		// The type string is checked before the cast, so other block kinds match only by color.
		if (toCheck.type.Equals("SymbolBlock"))
		{
			SymbolBlock symbolBlock = (SymbolBlock)toCheck;
			if (symbolBlock.getSymbolType() == this.getSymbolType())
			{
				sameSymbol = true;
			}
		}
		bool sameColor = this.color == toCheck.color;
		return sameColor || sameSymbol;
	}
}
