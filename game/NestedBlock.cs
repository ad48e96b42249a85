/*
 * A block hiding a second block of another colour: it picks a random inner colour unlike its own,
 * draws the inner prefab as a child of the outer one, and on death explodes and leaves a plain
 * block of the inner colour in its cell.
 */
using UnityEngine;
using System.Linq;
using System;
using System.Collections.Generic;

public static class NestedBlockConstants
{
	public static float nestedScaleX = .5f;
	public static float nestedScaleY = .5f;
	public static float displacementZ = -.5f;
}

public class NestedBlock : Block {

	private string innerBlockColor;
	
	public NestedBlock ()
	{
	}

	protected override void specialBlockInitialization()
	{
		innerBlockColor = getRandomBlockColorThatIsntOuterColor();

	}

	protected override void onBlockDeath()
	{
		generateExplosion();
        Destroy(gameObject);
        // Destroy takes effect only at the end of the frame, so x, y and boardCFG still hold this
        // cell for the replacement block.
        Block.create(boardCFG, x, y, innerBlockColor, "Block", false, null);
	}

	protected override void setCustomBlockGraphic()
	{
		UnityEngine.Object outerColor = Resources.Load(PubVariables.blockPrefix + "Outer " + color);
		// For example, an inner colour of "Blue" loads "block Inner Blue"; innerBlockColor must
		// already be set by specialBlockInitialization before this runs.
		UnityEngine.Object innerColor = Resources.Load(PubVariables.blockPrefix + "Inner " + innerBlockColor);

		GameObject outerBlock = (GameObject)Instantiate(outerColor);
		GameObject innerBlock = (GameObject)Instantiate(innerColor);

		innerBlock.transform.parent = outerBlock.transform;
		innerBlock.transform.localPosition = new Vector3(0, 0, NestedBlockConstants.displacementZ);

		blockGraphic = outerBlock;
	}

	private string getRandomBlockColorThatIsntOuterColor()
	{
		List<string> colors = PubVariables.Colors.allColors.ToList<string>();
		colors.Remove(color);
		int numColors = colors.Count;
		int randomIdx = UnityEngine.Random.Range(0, numColors);
		return colors[randomIdx];
    }
}
