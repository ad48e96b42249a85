/*
 * The MonoBehaviour base of every board block: its cell, colour, type name, phantom state, the
 * flags that traits clear, its spawn timing and its graphic. Each frame it keeps its object at the
 * cell's centre plus the drag offset, at the board's block depth.
 */
using UnityEngine;

public class RawBlock : MonoBehaviour
{
	public int x;
	public int y;
	public string color;
	public string type;
	public bool real;
	public bool deathFlag;
	public bool isMovable = true;
	public bool isHorizontallyInteractive = true;
	public bool isVerticallyInteractive = true;
	public float spawnTime;
	public float fillTime;
	public GameObject blockGraphic;
	public BoardCFG boardCFG;
	public Vector2 xy_O;
	private Vector2 dxdy;

	public void initializeBaseThenChild (BoardCFG boardCFG, int x, int y, string color, string type, BlockTraits blockTraits, bool phantom)
	{
		this.boardCFG = boardCFG;
		this.x = x;
		this.y = y;
		this.color = color;
		this.type = type;
		this.real = !phantom;
		if (blockTraits != null)
		{
			blockTraits.executeTraits (this);
		}
		standardBlockInitialization ();
	}

	protected virtual void standardBlockInitialization ()
	{
		resetXY ();
		placeAtCell ();
	}

	protected virtual void updateBaseBlock ()
	{
	}

	void Update ()
	{
		updateBaseBlock ();
		placeAtCell ();
	}

	private void placeAtCell ()
	{
		transform.position = new Vector3 (xy_O.x + dxdy.x, xy_O.y + dxdy.y, boardCFG.BlockZ);
	}

	public bool isEmpty ()
	{
		return color == PubVariables.Colors.Empty;
	}

	public void changeXY (int x, int y)
	{
		this.x = x;
		this.y = y;
		resetXY ();
	}

	/// <summary>
	/// Takes the cell's centre afresh from the board, which may have moved.
	/// </summary>
	public void resetXY ()
	{
		xy_O = boardCFG.xyFromIndex (x, y);
	}

	public void setDXDY (float dx, float dy)
	{
		dxdy = new Vector2 (dx, dy);
	}

	public void addTrait (BlockTrait blockTrait)
	{
		blockTrait.executeTrait (this);
	}

	protected void ensureBlockGraphicIsDestroyed ()
	{
		if (blockGraphic != null)
		{
			Destroy (blockGraphic);
		}
		blockGraphic = null;
	}

	protected void ensureBlockGraphicIsTransformedProperly ()
	{
		blockGraphic.transform.parent = transform;
		blockGraphic.transform.localPosition = Vector3.zero;
		blockGraphic.transform.localScale = new Vector3 (boardCFG.BlockSizeInPointsX, boardCFG.BlockSizeInPointsY, 1);
	}

	protected void createEmptyBlockGraphic ()
	{
		ensureBlockGraphicIsDestroyed ();
		blockGraphic = new GameObject ("empty block graphic");
		ensureBlockGraphicIsTransformedProperly ();
	}
}
