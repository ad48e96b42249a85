using UnityEngine;

public class InteractiveGrid : Grid
{
	//block that is being clicked on
	private Block clickedBlock;
	//location of where the screen was clicked
	private Vector2 touchStart;
	//position of the block relative to where you clicked it
	private Vector2 blockStart;
	//determines if clicked for mouse input
	private bool isHeld;
	//freezes the controlls
	public bool freezeControls = false;
	// Tracks whether it was a legit move or not
	public bool movePerformed = false;
	public InteractiveGrid(BoardCFG boardCFG) : base(boardCFG)
	{
		init ();
	}
	//how much you can drag the block to trigger a snap
	private static float boardJumpP = 0.75f;
	//resets the grid
	public override void init()
	{
		this.touchStart = new Vector2(0.0f, 0.0f);
		this.isHeld = false;
		this.movePerformed = false;
		base.init ();
	}
	//various percentage shifts when you are shifting a block
	private float topWallP(Vector2 touchPos)
	{
		float topWall = boardCFG.xyFromIndex (0, (int)blockStart.y).y + boardCFG.BlockHeight/2;
		float percentage = (touchPos.y - touchStart.y) / (topWall - touchStart.y);
		return PubVariables.clip (percentage);
	}	
	private float bottomWallP(Vector2 touchPos)
	{
		float bottomWall = boardCFG.xyFromIndex (0, (int)blockStart.y).y - boardCFG.BlockHeight/2;
		float percentage = (touchStart.y - touchPos.y) / (touchStart.y - bottomWall);
		return PubVariables.clip (percentage);
	}
	private float leftWallP(Vector2 touchPos)
	{
		float leftWall = boardCFG.xyFromIndex ((int)blockStart.x, 0).x - boardCFG.BlockWidth/2;
		float percentage = (touchStart.x - touchPos.x) / (touchStart.x - leftWall);
		return PubVariables.clip (percentage);
	}
	private float rightWallP(Vector2 touchPos)
	{
		float rightWall = boardCFG.xyFromIndex ((int)blockStart.x, 0).x + boardCFG.BlockWidth/2;
		float percentage = (touchPos.x - touchStart.x) / (rightWall - touchStart.x);
		return PubVariables.clip (percentage);
	}
	//method for moving block

	protected virtual void moveBlock (int bX, int bY, Direction dir) {
		this.movePerformed = true;
		base.moveGridSpace(bX, bY, dir);
	}
	//adjusts the board based on the parameters calculated
	private void adjustBoardWithParamaters(Vector2 curTouch, int blockBeingMovedX, int blockBeingMovedY, float percentageShifted, Direction dirBeingMoved)
	{
		//shifts the block and the board down if you shift it down
		if (dirBeingMoved == Direction.Down)
		{
			if (percentageShifted > 1.0f)
			{
				moveBlock(blockBeingMovedX,blockBeingMovedY,dirBeingMoved);
				changeTouchAndBlockStart(boardCFG.snapToBlockEdgeY(curTouch,blockBeingMovedY - 1),blockBeingMovedX,blockBeingMovedY-1);
			}			
			else			
				moveSpace(blockBeingMovedX,blockBeingMovedY,0.0f,-boardCFG.BlockHeight * percentageShifted * InteractiveGrid.boardJumpP);
		}
		if (dirBeingMoved == Direction.Up)
		{
			if (percentageShifted > 1.0f)
			{
				moveBlock(blockBeingMovedX,blockBeingMovedY,dirBeingMoved);
				changeTouchAndBlockStart(boardCFG.snapToBlockEdgeY(curTouch,blockBeingMovedY + 1),blockBeingMovedX,blockBeingMovedY+1);
			}			
			else			
				moveSpace(blockBeingMovedX,blockBeingMovedY,0.0f,boardCFG.BlockHeight * percentageShifted * InteractiveGrid.boardJumpP);
		}
		if (dirBeingMoved == Direction.Left)
		{
			if (percentageShifted > 1.0f)
			{
				moveBlock(blockBeingMovedX,blockBeingMovedY,dirBeingMoved);
				changeTouchAndBlockStart(boardCFG.snapToBlockEdgeX(curTouch,blockBeingMovedX - 1),blockBeingMovedX - 1,blockBeingMovedY);
			}			
			else			
				moveSpace(blockBeingMovedX,blockBeingMovedY, -boardCFG.BlockWidth * percentageShifted * InteractiveGrid.boardJumpP, 0.0f);
		}
		if (dirBeingMoved == Direction.Right)
		{
			if (percentageShifted > 1.0f)
			{
				moveBlock(blockBeingMovedX,blockBeingMovedY,dirBeingMoved);
				changeTouchAndBlockStart(boardCFG.snapToBlockEdgeX(curTouch,blockBeingMovedX + 1),blockBeingMovedX + 1, blockBeingMovedY);
			}			
			else			
				moveSpace(blockBeingMovedX,blockBeingMovedY, boardCFG.BlockWidth * percentageShifted * InteractiveGrid.boardJumpP, 0.0f);
		}
	}
	//detetmines percent you have to move the block in due to dragging
	//also tells you if any movement is being done
	private void adjustBoard(Vector2 curTouch)
	{
		int blockBeingMovedX = (int)blockStart.x;
		int blockBeingMovedY = (int)blockStart.y;
		if (isMovableBlock(blockBeingMovedX, blockBeingMovedY))
		{
			double[] percentages = {leftWallP(curTouch),topWallP(curTouch),rightWallP(curTouch),bottomWallP(curTouch)};
			double maxPercent = -100.0;
			int maxIndex = -1;
			for (int i = 0; i < percentages.Length; i++) {
				if (percentages [i] > maxPercent && isMovableSpace (blockBeingMovedX, blockBeingMovedY, (Direction)i)) {
					maxPercent = percentages [i];
					maxIndex = i;
				}
			}


			Direction dir;
			if (maxIndex < 0) {
				dir = Direction.None;
			} else {
				dir = (Direction)maxIndex;
			}
			adjustBoardWithParamaters(curTouch,blockBeingMovedX, blockBeingMovedY,(float)maxPercent,dir);
		}
	}

	//changes the various variables and shit
	private void changeTouchAndBlockStart(Vector2 curTouch, int blockXBase, int blockYBase)
	{
		touchStart = boardCFG.snapToBlockEdge(curTouch,blockXBase,blockYBase);
		blockStart = new Vector2(blockXBase,blockYBase);
		resetBoard ();
	}
	//resets the grid back to it original position
	private void resetBoard()
	{
		resetGridDXDY ();
	}
	//gets touch from player
	public void tick()
	{
		if (this.freezeControls == false)
		{
			Vector2 curTouch;
			//if a finger is touching the screen
			if (Input.touchCount > 0)
			{
				//locaetes where you touched basesd on the camera
				curTouch = new Vector2(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position).x, Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position).y);
				//determines where the touch started if it began on the touch
				if (Input.GetTouch (0).phase == TouchPhase.Began) {
					touchStart = curTouch;
					blockStart = new Vector2 (boardCFG.getBlockXFromX (curTouch.x), boardCFG.getBlockYFromY (curTouch.y));
				}
				adjustBoard (curTouch);
				//resets the board of the touch ends
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					resetBoard ();
				}
			}
			//if you clicked the screen
			if (Input.mousePresent)
			{
				curTouch = new Vector2(Camera.main.ScreenToWorldPoint(Input.mousePosition).x, Camera.main.ScreenToWorldPoint(Input.mousePosition).y);
				
				if (Input.GetMouseButtonDown(0))
				{
					isHeld = true;
					touchStart = curTouch;
					blockStart = new Vector2(boardCFG.getBlockXFromX(curTouch.x),boardCFG.getBlockYFromY(curTouch.y));
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					if (isHeld)
					{
						adjustBoard(curTouch);
					}
					isHeld = false;
				}
				if (isHeld)
					adjustBoard(curTouch);
				else
					resetBoard ();
			}
			//checks if the board is full
			if (solidCount >= boardCFG.NumBlocksWide * boardCFG.NumBlocksHigh && phantomCount == 0)
			{
				full = true;
			}
		}
	}
	//method that causes the grid to move
	public void moveSpace(int x, int y, float dx, float dy)
	{
		if (!isInBounds (x, y) || board [x, y].isEmpty ())
			return;
		board [x, y].setDXDY (dx, dy);

		if (dx > 0.0f)
		{
			if (!validX(x+1))
				return;
			if (isReal(x+1,y))
				moveSpace(x+1, y, dx, dy);
		}
		if (dx < 0.0f)
		{
			if (!validX(x-1))
				return;
			if (isReal(x-1,y))
				moveSpace(x-1, y, dx, dy);
		}
		if (dy > 0.0f)
		{
			if (!validY(y+1))
				return;
			if (isReal(x,y+1))
				moveSpace(x, y+1, dx, dy);
		}
		if (dy < 0.0f)
		{
			if (!validY(y-1))
				return;
			if (isReal(x,y-1))
				moveSpace(x, y-1, dx, dy);
		}
	}
	//sets the size of groupds
	public void groupSize(float size)
	{
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				if (!board[i,j].real)
				{
					board[i,j].setSize(size);
				}
			}
		}
	}

	protected virtual bool isMovableBlock(int bX, int bY)
	{
		if (!isInBounds (bX, bY))
			return false;
		return board [bX, bY].isInteractive();
	}
}
