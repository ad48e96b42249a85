/*
 * Holds a two-dimensional board of Block objects and the rules for changing it. It finds where to
 * spawn a block, and picks a colour that no orthogonal neighbour already has. It slides a run of
 * blocks one cell, clears marked blocks, and turns phantom blocks solid. Phantom blocks are not
 * real; phantomCount and respawnTypeList record them as they are absorbed or pushed away. The
 * constructor leaves every cell null, so init must fill the board before any other method touches
 * a cell.
 */
using System;		
using System.Collections;		
using System.Collections.Generic;
using UnityEngine;
public class Grid {

	protected BoardCFG boardCFG;
	//array of blockspaces that someone can clear
	public Block[,] board;
	//counter for solid blocks
	public int solidCount;
	//counter for phantom blocks
	public int phantomCount;
	//determines whether or not the board is full of solid block
	public bool full;
	//determines whether or not blocks need to be respawned during the next turn
	public bool forceRespawn;
	//list of block types that need to be repsawned the next turn
	public List<string> respawnTypeList = new List<string>();
	//empty block used for out out of bounds situations
	public Block outOfBoundsBlock;

	//assigns the variables for access and checking
	//allocates the memory for making the board
	public Grid(BoardCFG boardCFG)
	{
		this.boardCFG = boardCFG;
		this.board = new Block[boardCFG.NumBlocksWide, boardCFG.NumBlocksHigh];
		this.outOfBoundsBlock = Block.create(boardCFG, -1, -1, PubVariables.Colors.Empty);
	}
	public enum Direction
	{
		/// <summary>
		/// The order is load-bearing: the delta arrays below and the (Direction)i cast in drag
		/// handling both index by this ordinal, giving Left=0, Up=1, Right=2, Down=3.
		/// </summary>
		Left, Up, Right, Down, None

	}
	//contains the  X Y direction to travel when checking neighbors
	public static int dXFromDirection(Direction direction)
	{
		// Indexed by ordinal, so Left gives -1, Right gives 1, and Up, Down and None give 0.
		int[] delta = new int[] { -1, 0, 1, 0, 0};
		return delta[(int)direction];
	}
	public static int dYFromDirection(Direction direction)
	{
		int[] delta = new int[] { 0, 1, 0, -1, 0};
		return delta[(int)direction];
	}
	public virtual Block setBlock(int x, int y, string color, string type = "Block", bool phantom = false, BlockTraits blockTraits = null)
	{
		// The old occupant is removed first so that the newly created block takes over the cell
		// rather than stacking on it.
		board[x, y].removeWithoutCreatingAnEmptyBlock();
		return Block.create(boardCFG, x, y, color, type, phantom, blockTraits);
	}
	public Block spawnBlock(string type = "Block", bool phantom = false)
	{
		ArrayList priorityMapping = generatePriorityMapping();
		return spawnBlockInAvailableSpace(priorityMapping, type, phantom);
	}
	public Block spawnBlockInAvailableSpace(ArrayList priorityMapping, string type = "Block", bool phantom = false) 
	{
		// Scans the buckets from the highest index down and stops at the first one that holds any
		// blocks.
		int i = priorityMapping.Count - 1;
		for (; i >= 0; i--)
		{
			if (((ArrayList)priorityMapping[i]).Count > 0)
			{
				break;
			}
		}
		// If the search falls to bucket 0, there is no spawn and null is returned.
		if (i == 0)
		{
			return null;
		}

		ArrayList blockList = (ArrayList)priorityMapping[i];
		Block target = (Block)blockList[UnityEngine.Random.Range(0, blockList.Count)];
		string[] colors = PubVariables.Colors.allColors;
		string color = colors[UnityEngine.Random.Range(0, colors.Length)];
		// Rerolls the colour until no orthogonal neighbour shares it; off-board neighbours read as
		// Empty and never match.
		while (hasSameColorNeighbors(color, target.x, target.y))
		{
			color = colors[UnityEngine.Random.Range(0, colors.Length)];
		}
		if (phantom) phantomCount++;
		return setBlock(target.x, target.y, color, type, phantom);
	}
	public int analyzeBoard()
	{
		int countDestroyed = 0;
		// Every block is marked before any is destroyed, so each is judged against the board as it
		// stood at the start.
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				if (!board[i,j].isEmpty())
				{
					analyzeBlock(board[i,j]);				
				}
			}
		}
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				if (board[i,j].deathFlag)
				{
					board[i,j].destroy();
					countDestroyed++;
				}
			}
		}
		return countDestroyed;
	}
	public int explodeAllBlocks()
	{
		int countDestroyed = 0;
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				// Counts every cell, empty ones included, so a 6x6 board returns 36.
				board[i,j].remove();
				countDestroyed++;
			}
		}
		phantomCount = 0;
		Debug.Log("cleared board with " + countDestroyed);

		return countDestroyed;
	}
	private void analyzeBlock(Block block)
	{
		block.setIfMarkedForDestruction();
	}

	//makes the block of (bX,bY) slide in the direction until it hits something
	//there are two methods becasue the second one is recursive
	public void moveGridSpace(int bX, int bY, Direction dir)
	{
		int blockX = bX;
		int blockY = bY;
		int dX = 0;
		int dY = 0;

		if (dir == Direction.Up)
			dY = 1;
		if (dir == Direction.Down)
			dY = -1;
		if (dir == Direction.Left)
			dX = -1;
		if (dir == Direction.Right)
			dX = 1;
		
		// Walks past the contiguous run of solid, non-empty blocks; the cell after the run is
		// where the pushed chain will land.
		while(validX(bX+dX) && validY(bY+dY) && !board[bX+dX,bY+dY].isEmpty() && board[bX+dX,bY+dY].real)
		{
			bX += dX;
			bY += dY;
		}
		bX += dX;
		bY += dY;

		// If the run reaches the board edge, nothing moves.
		if (!validX(bX) || !validY(bY))
		{
			return;
		}

		// A phantom in the landing cell is pushed out: its type is queued for respawn and it
		// leaves the phantom count.
		if (!board[bX,bY].real)
		{
			respawnTypeList.Add (board[bX, bY].type);
			phantomCount--;
		}

		setBlock(bX, bY, PubVariables.Colors.Empty);
		Block b = board[bX, bY];
		// Threads the landing cell's empty block into the start cell and shifts each block one
		// step. Example, moving Right with blocks at x=1 and x=2 and x=3 landing: x=1 becomes
		// empty, the x=1 block goes to x=2, and the x=2 block goes to x=3.
		moveGridSpace (blockX,blockY,dir,b);
	}
	public void moveGridSpace(int bX, int bY, Direction dir, Block prevBlock)
	{
		if (isInBounds(bX, bY))
		{
			// The displaced occupant is carried one step further, either by recursion or by
			// dropping it straight into an empty next cell.
			Block tempBlock = board[bX, bY];
			board[bX, bY] = prevBlock;
			board [bX, bY].changeXY (bX, bY);

			if (dir == Direction.Up)
			{
				if (!isReal(bX, bY+1))
				{
					setBlock(bX, bY+1, PubVariables.Colors.Empty);
					phantomCount--;
				}
				// After recursion the next cell holds the carried block, so the empty-cell branch
				// below does not also fire.
				if (validY(bY+1) && !isEmpty(bX,bY+1))
				{
					tempBlock.changeXY(bX,bY+1);
					moveGridSpace(bX,bY+1,dir,tempBlock);
				}
				if (validY(bY+1) && board[bX,bY+1].isEmpty())
				{
					tempBlock.changeXY(bX,bY+1);
					board[bX,bY+1] = tempBlock;
				}
			}
			if (dir == Direction.Down)
			{
				if (!isReal(bX, bY-1))
				{
					setBlock(bX, bY-1, PubVariables.Colors.Empty);
					phantomCount--;
				}
				if (validY(bY-1) && !board[bX,bY-1].isEmpty())
				{
					tempBlock.changeXY(bX,bY-1);
					moveGridSpace(bX,bY-1,dir,tempBlock);
				}
				if (validY(bY-1) && board[bX,bY-1].isEmpty())
				{
					tempBlock.changeXY(bX,bY-1);
					board[bX,bY-1] = tempBlock;
				}
			}
			if (dir == Direction.Right)
			{
				if (!isReal(bX+1, bY))
				{
					setBlock(bX+1, bY, PubVariables.Colors.Empty);
					phantomCount--;
				}
				if (validX(bX) && !board[bX+1,bY].isEmpty())
				{
					tempBlock.changeXY(bX+1,bY);
					moveGridSpace(bX+1,bY,dir,tempBlock);
				}
				if (validX(bX+1) && board[bX+1,bY].isEmpty())
				{
					tempBlock.changeXY(bX+1,bY);
					board[bX+1,bY] = tempBlock;
				}
			}
			if (dir == Direction.Left)
			{
				if (!isReal(bX-1, bY))
				{
					setBlock(bX-1, bY, PubVariables.Colors.Empty);
					phantomCount--;
				}
				if (validX(bX) && !board[bX-1,bY].isEmpty())
				{
					tempBlock.changeXY(bX-1,bY);
					moveGridSpace(bX-1,bY,dir,tempBlock);
				}
				if (validX(bX-1) && board[bX-1,bY].isEmpty())
				{
					tempBlock.changeXY(bX-1,bY);
					board[bX-1,bY] = tempBlock;
				}
			}
		}
	}
	//puts the spaces back in place after some shifting
	public void resetGridDXDY()
	{
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				board[i,j].setDXDY(0.0f,0.0f);
			}
		}			
	}
	public void resetGridXY()
	{
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				board[i,j].resetXY();
			}
		}			
	}
	//turns all phantom elements into solid ones
	public void corporate()
	{
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				// Each phantom becomes real at full size and is taken off phantomCount once.
				if (!isReal(i,j))
				{
					board[i,j].real = true;
					phantomCount--;
					board[i,j].setSize(1.0f);
				}
			}
		}
	}
	public void corporateBlock(Block block)
	{
		if (!block.real)
		{
			board[block.x,block.y].real = true;
			phantomCount--;
			board[block.x,block.y].setSize(1.0f);
			// Also tells the block itself to change state, which corporate above does not do.
			block.corporate();
		}
	}
	//getters and setters
	public Block getBlock(int x, int y)
	{
		if (isInBounds (x, y))
			return board[x, y];
		return outOfBoundsBlock;
	}
	//fancy checking stuff
	private bool hasSameColorNeighbors(string color, int x, int y)
	{
		return sameColorNeighborDirections (color, x, y).Count > 0;
	}
	private List<Direction> sameColorNeighborDirections (string color, int x, int y)
	{
		List<Direction> list = new List<Direction> ();
		Direction dir = Direction.None;
		for (int i = -1; i <= 1; i++)
			for (int j = -1; j <= 1; j++)
			{
				dir = Direction.None;
				// The i != j test drops the centre and the two diagonals where i equals j. The i
				// == 0 || j == 0 test drops the other two diagonals, so only the four orthogonal
				// neighbours are reported; for example, i=1, j=0 gives Right.
				if (getBlock (x + i, y + j).color == color && i != j) {
					if (i == 0 || j == 0) {
						if (i == 1)
							dir = Direction.Right;
						if (i == -1)
							dir = Direction.Left;
						if (j == 1)
							dir = Direction.Up;
						if (j == -1)
							dir = Direction.Down;
						list.Add (dir);
					}
				}

			}
		return list;
	}

	//counts the blocks on the board
	public int calculateTotalBlocks()
	{
		int totalBlocks = 0;
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				// Phantom blocks are not counted.
				if (!board[i,j].isEmpty() && board[i,j].isReal())
				{
					totalBlocks++;
				}
			}
		}			
		
		return totalBlocks;
	}
	//determines if a block is moveable
	protected virtual bool isValidSpace(int x, int y)
	{
		return isInBounds (x, y) && isEmpty (x, y);
	}
	protected bool isEmpty(int x, int y)
	{
		// Neither this nor isReal checks bounds; callers must pass on-board coordinates.
		return board [x, y].isEmpty ();
	}
	public bool isBoardEmpty()
	{
		foreach (Block block in board)
		{
			if (!block.isEmpty ())
				return false;
		}
		return true;
	}
	protected bool isReal(int x, int y)
	{
		return board [x, y].real;
	}

	protected bool isInBounds(int x, int y)
	{
		return x >= 0 && y >= 0 && x < boardCFG.NumBlocksWide && y < boardCFG.NumBlocksHigh;
	}
	//reset grid
	public virtual void init()
	{
		for (int i = 0; i < board.GetLength(0); i++)
		{
			for (int j = 0; j < board.GetLength(1); j++)
			{
				// Must run before any other method, since every cell starts out null.
				board[i,j] = Block.create(boardCFG,i,j,PubVariables.Colors.Empty);
				
			}
		}
	}

	//determines grid space movable
	public bool isMovableSpace(int x, int y, Direction dir)
	{
		Block block = board [x, y];
		if (!block.isMovable)
			return false;
		if (dir == Direction.Up) {
			if (!block.isInteractive (Direction.Up))
				return false;
			else
				return isMovableSpace (x, y + 1, 0, 1);
		} else if (dir == Direction.Down) {
			if (!block.isInteractive (Direction.Down))
				return false;
			else
				return isMovableSpace (x, y - 1, 0, -1);
		} else if (dir == Direction.Right) {
			if (!block.isInteractive (Direction.Right))
				return false;
			else
				return isMovableSpace (x + 1, y, 1, 0);
		} else {
			if (!block.isInteractive (Direction.Left))
				return false;
			else
				return isMovableSpace (x - 1, y, -1, 0);
		}
	}
	public bool isMovableSpace(int x, int y, int dx, int dy)
	{
		if (!validX (x))
			return false;
		if (!validY (y))
			return false;
		if (!board [x, y].isMovable)
			return false;
		// An empty or phantom cell gives the pushed run room to move into. For example, pushing
		// Right with blocks at x=0 and x=1 and an empty x=2 returns true, while a solid run that
		// reaches the edge returns false.
		if (isEmpty (x, y) || !isReal(x, y))
			return true;
		return isMovableSpace(x + dx, y + dy, dx, dy);
	}
	//makes sure the x coord is within the boundaries of the grid
	public bool validX(int x)
	{
		if (x >= board.GetLength (0) || x < 0) 
			return false;
		return true;
	}
	//makes sure the y coord is within the boudaries of the grid
	public bool validY(int y)
	{
		if (y >= board.GetLength (1) || y < 0) 
			return false;
		return true;
	}

	//generates a priority list in which a random block will be selected to spawn a new block 
	private ArrayList generatePriorityMapping()
	{
		ArrayList priorityMapping = new ArrayList();
		// Each board cell lands in exactly one bucket, indexed by its priority value; the list is
		// grown as needed so that index exists.
		foreach (Block block in board)
		{
			int priority = (int)calculatePriorityFromBlock(block);
			while (priorityMapping.Count <= priority)
			{
				priorityMapping.Add(new ArrayList());
			}
			((ArrayList)priorityMapping[priority]).Add(block);
		}
		return priorityMapping;
	}

	private PubVariables.SpawnPriority calculatePriorityFromBlock(Block b)
	{
		int numBoardEdges = 0;
		
		// Check if we can even place a block here at all
		if (!isValidSpace (b.x, b.y))
		{
			return PubVariables.SpawnPriority.FilledBlock;
		}
		// Counts sides closed by the board edge or by a non-empty neighbour; every empty cell maps
		// to the same priority whatever this count is.
		if (!isInBounds (b.x - 1, b.y) || !isEmpty (b.x - 1, b.y))
		{
			numBoardEdges++;
		}
		if (!isInBounds (b.x + 1, b.y) || !isEmpty (b.x + 1, b.y))
		{
			numBoardEdges++;
		}
		if (!isInBounds (b.x, b.y - 1) || !isEmpty (b.x, b.y - 1))
		{
			numBoardEdges++;
		}
		if (!isInBounds (b.x, b.y + 1) || !isEmpty (b.x, b.y + 1))
		{
			numBoardEdges++;
		}
		
		if (numBoardEdges == 0)
		{
			return PubVariables.SpawnPriority.BlockSurroundedBy4Edges;
		}
		else if (numBoardEdges == 1)
		{
			return PubVariables.SpawnPriority.BlockSurroundedBy4Edges;
		}
		else if (numBoardEdges == 2)
		{
			return PubVariables.SpawnPriority.BlockSurroundedBy4Edges;
		}
		else if (numBoardEdges == 3)
		{
			return PubVariables.SpawnPriority.BlockSurroundedBy4Edges;
		}
		else if (numBoardEdges == 4)
		{ 
			return PubVariables.SpawnPriority.BlockSurroundedBy4Edges;
		}
		
		return PubVariables.SpawnPriority.FilledBlock;
	}
}
