/*
 * Wraps a BoardCFGData and exposes its board geometry and pause flag as read-only properties, plus
 * conversions between grid cells and world coordinates. Cell (0,0) is the bottom-left cell, and it
 * starts at XYBottomLeft. Every conversion reads BlockWidth, BlockHeight and XYBottomLeft afresh
 * from the data object, so results follow the board if its transform moves or rescales. Pausing
 * writes straight into the shared data object, so every BoardCFG built on the same data sees the
 * same flag.
 */
using UnityEngine;

public class BoardCFG
{
	private BoardCFGData boardCFGData;

	public BoardCFG (BoardCFGData boardCFGData)
	{
		this.boardCFGData = boardCFGData;
	}

	public void setPaused ()
	{
		boardCFGData.paused = true;
	}

	public void setUnPaused ()
	{
		boardCFGData.paused = false;
	}

	public bool Paused {
		get {
			return boardCFGData.paused;
		}
	}

	public float BlockZ {
		get {
			return boardCFGData.BlockZ;
		}
	}

	public int NumBlocksHigh {
		get {
			return boardCFGData.NumBlocksHigh;
		}
	}

	public int NumBlocksWide {
		get {
			return boardCFGData.NumBlocksWide;
		}
	}

	/// <summary>
	/// One fifth of a block width; a block width of 0.5 gives 0.1.
	/// </summary>
	public float maxSpeed {
		get {
			return this.BlockWidth *0.2f;
		}
	}

	public float BlockWidth {
		get {
			return boardCFGData.BlockWidth;
		}
	}

	public float BlockHeight {
		get {
			return boardCFGData.BlockHeight;
		}
	}

	public float BlockSizeInPointsX {
		get {
			return boardCFGData.BlockSizeInPointsX;
		}
	}

	public float BlockSizeInPointsY {
		get {
			return boardCFGData.BlockSizeInPointsY;
		}
	}

	public PubVariables.GameLevel GameLevel {
		get {
			return boardCFGData.gameLevel;
		}
	}

	public GameObject getBoard {
		get {
			return boardCFGData.board;
		}
	}

	public LevelBase getLevelBase {
		get {
			return boardCFGData.levelBase;
		}
	}

	public int StartWait {
		get {
			return boardCFGData.TimeoutInSeconds;
		}
	}

	/// <summary>
	/// X is clamped first, then Y, so a point outside both ranges ends up on the cell's nearest
	/// corner.
	/// </summary>
	public Vector2 snapToBlockEdge (Vector2 inPoint, int blockX, int blockY)
	{
		Vector2 changedX = this.snapToBlockEdgeX (inPoint, blockX);
		Vector2 changedXAndY = this.snapToBlockEdgeY (changedX, blockY);
		return changedXAndY;
	}
	public Vector2 snapToBlockEdgeX (Vector2 inPoint, int blockX)
	{
		// The edges are XYBottomLeft.x plus blockX or blockX+1 widths; with origin 0, width 1 and
		// blockX 2, a point at x 3.4 becomes 3 and one at 1.7 becomes 2, while 2.5 is returned
		// unchanged.
		float rightSideOfBlockX = boardCFGData.XYBottomLeft.x + boardCFGData.BlockWidth * (blockX + 1);
		float leftSideOfBlockX = boardCFGData.XYBottomLeft.x + blockX * boardCFGData.BlockWidth;
		if (inPoint.x > rightSideOfBlockX)
		{
			return new Vector2 (rightSideOfBlockX, inPoint.y);
		}
		if (inPoint.x < leftSideOfBlockX)
		{
			return new Vector2 (leftSideOfBlockX, inPoint.y);
		}
		return inPoint;
	}
	public Vector2 snapToBlockEdgeY (Vector2 inPoint, int blockY)
	{
		float topOfBlockY = boardCFGData.XYBottomLeft.y + boardCFGData.BlockHeight * (blockY + 1);
		float bottomOfBlockY = boardCFGData.XYBottomLeft.y + blockY * boardCFGData.BlockHeight;
		if (inPoint.y > topOfBlockY)
		{
			return new Vector2 (inPoint.x, topOfBlockY);
		}
		if (inPoint.y < bottomOfBlockY)
		{
			return new Vector2 (inPoint.x, bottomOfBlockY);
		}
		return inPoint;
	}

	/*
	 * Given an x and a y relatively if you start from 0,0 at the bottom left like a chart works...
	 */
	public Vector2 xyFromIndex (int x, int y)
	{
		// Half a cell is added so the result is the cell's centre: origin (0,0), cell size 1 and
		// index (2,3) give (2.5,3.5).
		return new Vector2 (this.boardCFGData.XYBottomLeft.x + this.boardCFGData.BlockWidth * (x+0.5f),
		                    this.boardCFGData.XYBottomLeft.y + this.boardCFGData.BlockHeight * (y+0.5f));
	}

	public int getBlockXFromX (float x)
	{
		// Floor rather than truncation keeps points left of the board negative: x half a unit left
		// of the origin with width 1 gives -1, not 0. No range check is made, so points off the
		// board give indices outside 0 to NumBlocksWide-1.
		int blockX = (int)System.Math.Floor ((x - this.boardCFGData.XYBottomLeft.x) / this.boardCFGData.BlockWidth);
		return blockX;
	}

	public int getBlockYFromY (float y)
	{
		int blockY = (int)System.Math.Floor ((y - this.boardCFGData.XYBottomLeft.y) / this.boardCFGData.BlockHeight);
		return blockY;
	}
}
