/*
 * Holds one board's settings and derives block size, origin and depth in one of two ways: from
 * fixed PubVariables defaults, or, when snapToGameObject is set, from the board GameObject's world
 * position and accumulated scale. Position and scale are cached and are re-read only when the
 * board's transform reports hasChanged. The constructor fills both caches, so board must be
 * non-null when this is built.
 */
using UnityEngine;

public class BoardCFGData
{
	private int numBlocksWide;
	private int numBlocksHigh;
	public ScoreKeeper scoreKeeper;
	public GameObject board;
	public bool snapToGameObject;
	public PubVariables.GameLevel gameLevel;
	private int timeoutInSeconds;
	public LevelBase levelBase;
	public bool paused;
	public BoardCFGData (int blocksWide, int blocksHigh, bool snapToGameObject, ScoreKeeper scoreKeeper, PubVariables.GameLevel gameLevel, int timeoutInSeconds, GameObject board, LevelBase levelBase)
	{
		this.numBlocksWide = blocksWide;
		this.numBlocksHigh = blocksHigh;
		this.snapToGameObject = snapToGameObject;
		this.scoreKeeper = scoreKeeper;
		this.gameLevel = gameLevel;
		this.timeoutInSeconds = timeoutInSeconds;
		this.board = board;
		this.levelBase = levelBase;
		// Filling the caches here matters because the getters return them untouched while
		// hasChanged is false.
		this.updateLastBoardPosition ();
		this.updateLastBoardScale ();
	}

	Vector3 lastBoardScale = new Vector3 ();
	Vector3 lastBoardPosition = new Vector3 ();

	public Vector3 getBoardScale ()
	{
		// hasChanged is not cleared here, so once it is set, each call re-reads the transform
		// until something else resets it.
		if (!this.board.transform.hasChanged)
		{
			return this.lastBoardScale;
		}
		this.updateLastBoardScale ();
		return this.lastBoardScale;
	}


	public Vector3 getBoardPosition ()
	{
		if (!this.board.transform.hasChanged)
		{
			return this.lastBoardPosition;
		}
		this.updateLastBoardPosition ();
		return this.lastBoardPosition;
	}

	private void updateLastBoardPosition ()
	{
		this.lastBoardPosition.x = this.board.transform.position.x;
		this.lastBoardPosition.y = this.board.transform.position.y;
		this.lastBoardPosition.z = this.board.transform.position.z;
	}

	/// <summary>
	/// Multiplies the board's localScale by each ancestor's localScale up to the root, ignoring
	/// rotation; a board scaled 2 under a parent scaled 3 gives 6.
	/// </summary>
	private void updateLastBoardScale ()
	{
		this.lastBoardScale = this.board.transform.localScale;
		Transform parentTransform = null;
		if (this.board.transform.parent)
		{
			parentTransform = this.board.transform.parent;
		}
		while (parentTransform)
		{
			this.lastBoardScale.x *= parentTransform.localScale.x;
			this.lastBoardScale.y *= parentTransform.localScale.y;
			this.lastBoardScale.z *= parentTransform.localScale.z;
			if (!parentTransform.transform.parent)
			{
				break;
			}
			parentTransform = parentTransform.transform.parent;
		}
	}

	public int TimeoutInSeconds {
		get {
			return timeoutInSeconds;
		}
		set {
			timeoutInSeconds = value;
		}
	}

	public float BlockZ {
		get {
			if (!snapToGameObject)
			{
				return PubVariables.blockZDefault;
			}
			// Blocks sit one block width lower on z than the board's centre.
			return this.getBoardPosition ().z - this.BlockWidth;
		}
	}

	public int NumBlocksWide {
		get {
			return this.numBlocksWide;
		}
	}

	public int NumBlocksHigh {
		get {
			return this.numBlocksHigh;
		}
	}

	public float BlockHeight {
		get {
			if (!snapToGameObject)
			{
				return PubVariables.BlockHeightDefault;
			}
			// The board's scale is treated as its size in world units: a board 6 high with 12 rows
			// gives blocks 0.5 high.
			return this.getBoardScale ().y / this.NumBlocksHigh;
		}
	}

	public float BlockWidth {
		get {
			if (!snapToGameObject)
			{
				return PubVariables.BlockWidthDefault;
			}
			return this.getBoardScale ().x / this.NumBlocksWide;
		}
	}

	public Vector2 XYBottomLeft {
		get {
			if (!snapToGameObject)
			{
				return PubVariables.xyOfBottomLeftDefault;
			}
			// The board's position is its centre, so the bottom-left corner is position minus half
			// the scale: centre (0,0) with scale (6,12) gives (-3,-6).
			return new Vector2 (this.getBoardPosition ().x - this.getBoardScale ().x / 2.0f, this.getBoardPosition ().y - this.getBoardScale ().y / 2.0f);
		}
	}

	public float BlockSizeInPointsX {
		get {
			// Converts the world-unit block width to points by dividing by
			// PubVariables.unityBlockSizeWithPadding.
			return this.BlockWidth * (1 / PubVariables.unityBlockSizeWithPadding);
		}
	}

	public float BlockSizeInPointsY {
		get {
			return this.BlockHeight * (1 / PubVariables.unityBlockSizeWithPadding);
		}
	}
}
