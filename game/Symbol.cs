/*
 * Holds one symbol type and can pick one at random. It attaches that symbol's prefab as a child of
 * a given graphic, offset along z by the nested-block displacement.
 */
using System;
using UnityEngine;

public class Symbol
{
	private SymbolType symbolType;

	public Symbol(SymbolType symbolType)
	{
		this.symbolType = symbolType;
	}

	public SymbolType getSymbolType()
	{
		return this.symbolType;
	}

	public void AttachSymbolToGameObject(GameObject parentGameObject)
	{
		UnityEngine.Object original = Resources.Load(PubVariables.blockPrefix + this.symbolType);
		GameObject symbolObject = (GameObject)UnityEngine.Object.Instantiate(original);
		symbolObject.transform.parent = parentGameObject.transform;
		symbolObject.transform.localPosition = new Vector3(0f, 0f, NestedBlockConstants.displacementZ);
	}

	public static Symbol generateRandomSymbol()
	{
		Array values = Enum.GetValues(typeof(SymbolType));
		// Random.Range with ints excludes the upper bound, so every enum value is equally likely.
		SymbolType symbolType = (SymbolType)values.GetValue(UnityEngine.Random.Range(0, values.Length));
		return new Symbol(symbolType);
	}
}
