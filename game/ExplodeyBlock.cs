/*
 * Defines integer grid coordinates and the exploding block. ExplodeyBlockCoords lists a cell
 * together with its eight neighbours. When an ExplodeyBlock dies, it shows its explosion, destroys
 * itself and is replaced by an empty Block at its cell; it then sets deathFlag on every real,
 * non-empty block in that 3x3 area. Its graphic is the coloured block prefab with a lightning
 * child attached.
 */
using UnityEngine;

public struct IntCoord
{
	public int x;
	public int y;

	public IntCoord (int x, int y)
	{
		this.x = x;
		this.y = y;
	}
}

public struct ExplodeyBlockCoords
{
	private int originX;
	private int originY;

	public ExplodeyBlockCoords (int originX, int originY)
	{
		this.originX = originX;
		this.originY = originY;
	}

	/// <summary>
	/// Builds a new array on every read. Origin (4,0) gives (4,0), (4,-1), (4,1), (3,0), (5,0) and
	/// the four diagonals. Some of these can fall off the board, so callers must check them.
	/// </summary>
	public IntCoord[] coords {
		get {
			IntCoord[] aoeSet = { 
				new IntCoord (0 + originX, 0 + originY), 
				new IntCoord (0 + originX, -1 + originY),
				new IntCoord (0 + originX, 1 + originY),
				new IntCoord (-1 + originX, 0 + originY),
				new IntCoord (1 + originX, 0 + originY),
				new IntCoord (1 + originX, 1 + originY),
				new IntCoord (-1 + originX, 1 + originY),
				new IntCoord (1 + originX, -1 + originY),
				new IntCoord (-1 + originX, -1 + originY)
			};
			return aoeSet;
		}
	}
}

public class ExplodeyBlock : Block
{
	protected override void specialBlockInitialization ()
	{

	}

	//adjacent cell explode.
	private void aoeExplode ()
	{
		ExplodeyBlockCoords toCheck = new ExplodeyBlockCoords (x, y);
		IntCoord[] toExplode = toCheck.coords;
		foreach (IntCoord coord in toExplode) {
			// Neighbours outside the grid are dropped by validX and validY before board is
			// indexed.
			InteractiveGrid iG = boardCFG.getLevelBase.iGrid;
			if (iG.validX (coord.x) && iG.validY (coord.y)) {
				Block interrogateBlock = iG.board [coord.x, coord.y];
				if (!interrogateBlock.isEmpty () && interrogateBlock.isReal ()) {
					// The neighbour is flagged rather than destroyed, leaving its death handling
					// to the block itself.
					interrogateBlock.deathFlag = true;
				}
			}
		}
	}

	protected override void onBlockDeath ()
	{
		this.generateExplosion ();
		Destroy (gameObject);
		// The replacement empty Block is created at the same cell before any neighbour is flagged.
		Block.create (boardCFG, x, y, PubVariables.Colors.Empty, "Block", false, null);
		aoeExplode ();
	}

	protected override void setCustomBlockGraphic ()
	{
		UnityEngine.Object blockResource = Resources.Load (PubVariables.blockPrefix + color);
		UnityEngine.Object lightning = Resources.Load (PubVariables.blockPrefix + "Lightning");
		GameObject blockGraphicTemplate = (GameObject)Instantiate (blockResource);
		GameObject lightningObject = (GameObject)Instantiate (lightning);
		lightningObject.transform.parent = blockGraphicTemplate.transform;
		// The lightning child is centred on the block and offset only along z by
		// NestedBlockConstants.displacementZ.
		lightningObject.transform.localPosition = new Vector3 (0, 0, NestedBlockConstants.displacementZ);
		blockGraphic = blockGraphicTemplate;
	}
}
