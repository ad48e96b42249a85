/*
 * A board block. create builds a GameObject, adds the block component by type name, initialises it
 * and stores it in the grid cell, replacing a non-empty occupant. Matching scans along one axis
 * for a straight run of same-coloured, real, non-empty blocks and flags a run of three or more for
 * death. remove destroys the block's object and then places an Empty block in the same cell
 * through create.
 */
using UnityEngine;
using System.Collections.Generic;

public class Block : RawBlock {
	/// <summary>
	/// type must name a Block subclass, since the component added under that name is cast to Block.
	/// </summary>
	public static Block create(BoardCFG boardCFG, int x, int y, string color, string type = "Block", bool phantom = false,  BlockTraits blockTraits = null){
		GameObject newBlockObject = new GameObject();
		
		newBlockObject.AddComponent(type);
		newBlockObject.name = "block " + x + "-" + y;	
		
		Block newBlock = (Block)newBlockObject.GetComponent(type);
		
		#region The useful stuff
		newBlock.initializeBaseThenChild(boardCFG, x, y, color, type, blockTraits, phantom);
			
			
		LevelBase lBase = boardCFG.getLevelBase;
		InteractiveGrid iGrid = lBase.iGrid;
		
		if (lBase.iGrid != null){
			if (iGrid.board[x, y] != null && !iGrid.board[x, y].isEmpty()){
				(iGrid.board[x, y] as Block).removeWithoutCreatingAnEmptyBlock();
			}			
			iGrid.board[x, y] = newBlock;
		}
		
		#endregion
		
		return newBlock;
	}
	
	protected virtual void updateDerivedBlock(){
		
	}
	
	protected override void updateBaseBlock()
	{
		updateDerivedBlock();
	}
	
	protected virtual bool canBeConsideredAMatch(){
		if (isEmpty() || !isReal()){
			return false;
		}
		
		return true;
	}
	
	public virtual bool isConsideredAMatch(Block toCheck){
		if (!canBeConsideredAMatch() || !toCheck.canBeConsideredAMatch()){
			return false;
		}
		
		if (color == toCheck.color){
			return true;
		}
		
		return false;
	}
	
	private bool isConsideredAMatch(List<Block> blockGroup, Block toCheck){
		// The grid's out-of-bounds sentinel ends a scan at the board edge; toCheck must match
		// every block already in the group, not only the last one.
		if (toCheck == boardCFG.getLevelBase.iGrid.outOfBoundsBlock){
			return false;
		}
		
		foreach (Block b in blockGroup){
			if (!b.isConsideredAMatch(toCheck)){
				return false;
			}
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Collects this block and the run ahead of it, then starts again from the neighbour behind
	/// this block and walks backwards. Example with red at x = 2, 3 and 4, called on x = 3 going
	/// Right: the forward pass takes 3 and 4 and stops at 5, and the backward pass takes 2 and
	/// stops at 1, giving three blocks.
	/// </summary>
	private List<Block> floodDirection(Grid.Direction direction){
		
		List<Block> blockGroup = new List<Block>();
		
		Block toCheck = this;
		
		//forward
		while (isConsideredAMatch(blockGroup, toCheck)){
			blockGroup.Add (toCheck);
			toCheck = boardCFG.getLevelBase.getBlock (toCheck.x + Grid.dXFromDirection(direction), toCheck.y + Grid.dYFromDirection(direction));
		}
		
		
		//backwards
		toCheck = boardCFG.getLevelBase.getBlock (x - Grid.dXFromDirection(direction), y - Grid.dYFromDirection(direction));
		while (isConsideredAMatch(blockGroup, toCheck)){
			blockGroup.Add (toCheck);
			toCheck = boardCFG.getLevelBase.getBlock (toCheck.x - Grid.dXFromDirection(direction), toCheck.y  - Grid.dYFromDirection(direction));
		}
		
		return blockGroup;
	}

	private bool checkIfMarkedForDestruction(Grid.Direction direction){
		List<Block> blockGroup = floodDirection(direction);
		
		if (blockGroup.Count >= 3){
			foreach (Block b in blockGroup){
				b.deathFlag = true;
			}
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Up and Down scan the same column, and Left and Right the same row. The first direction with
	/// a run wins, so when this block sits in both a column run and a row run, this call flags only
	/// the column.
	/// </summary>
	private bool checkIfMarkedForDestruction(){
		if (checkIfMarkedForDestruction(Grid.Direction.Up))	{
			return true;
		}
		
		if (checkIfMarkedForDestruction(Grid.Direction.Down)){
			return true;
		}
		
		if (checkIfMarkedForDestruction(Grid.Direction.Left)){
			return true;
		}
		
		if (checkIfMarkedForDestruction(Grid.Direction.Right))	{
			return true;
		}
		return false;
	}
	
	public bool setIfMarkedForDestruction(){
		// A flag set earlier, for example by a neighbour's run, is kept and the scan is skipped.
		if (deathFlag){
			return deathFlag;
		}
		
		deathFlag = checkIfMarkedForDestruction();
		
		return deathFlag;
		
	}
	

	
	public void corporate(){
		real = true;
	}
	
	public void setSize(float multi){
		// The factor is capped at 1, so 1.5 gives full cell size: X and Y scale to the board's
		// block size and Z to the factor.
		if (multi > 1){ //just so I don't make bugs
			multi = 1;
		}
		blockGraphic.transform.localScale = new Vector3(
			multi * boardCFG.BlockSizeInPointsX, 
			multi * boardCFG.BlockSizeInPointsY, 
			multi);
	}
	
	public void setBlockSpawnTime(float spawn, float fill){
		spawnTime = spawn;
		fillTime = fill;
	}
	
	public bool isReal(){
		return real;
	}
	
	public bool isInteractive(){
		return !isEmpty() && isReal();
	} 

	/// <summary>
	/// Checks only the axis flags set by traits; emptiness and realness are ignored here.
	/// </summary>
	public bool isInteractive(Grid.Direction dir){
		if (dir == Grid.Direction.Right || dir == Grid.Direction.Left){
			if (!isHorizontallyInteractive){
				return false;
			}
		}
		
		if (dir == Grid.Direction.Up || dir == Grid.Direction.Down){
			if (!isVerticallyInteractive){
				return false;
			}
		}
		
		return true;
	}
	/// <summary>
	/// Order is base setup, then the subclass hook, then the graphic.
	/// </summary>
	protected override void standardBlockInitialization(){
		base.standardBlockInitialization();
		specialBlockInitialization();
		
		createAndAttachGameObject();
		
	}
	
	protected void createAndAttachGameObject(){

		ensureBlockGraphicIsDestroyed();

		if (color != PubVariables.Colors.Empty){
			setBlockGraphic();
		}
		else{
			createEmptyBlockGraphic();
		}
					
		blockGraphic.transform.parent = this.gameObject.transform;
	}
	
	protected void setBlockGraphic(){
		ensureBlockGraphicIsDestroyed();
		setCustomBlockGraphic();
		ensureBlockGraphicIsTransformedProperly();	
		
	}
	
	protected virtual void setCustomBlockGraphic(){
		Object block = Resources.Load(PubVariables.blockPrefix + color);
		
		blockGraphic = (GameObject)GameObject.Instantiate (block);
	}
	
	protected virtual void specialBlockInitialization(){
		
	}

	
	protected virtual void onBlockDeath(){
		remove();
		
	}
	
	protected void generateExplosion(){
		
		ColorController cC = GameObject.Find("ColorSettings").GetComponent<ColorController>();
		// With the photosensitive setting on, a pop sound object replaces the explosion; either is
		// placed at xy_O. This needs a scene object named ColorSettings.
		if (! cC.getPhotoSensitive()){
			GameObject explosionObj = (GameObject) GameObject.Instantiate (Resources.Load (PubVariables.explosionPrefix + color));
			explosionObj.transform.localPosition = new Vector3(xy_O.x, xy_O.y, 1);
		}
		else{
			GameObject popSoundObj = (GameObject) GameObject.Instantiate (Resources.Load ("pop noise" ));
			popSoundObj.transform.localPosition = new Vector3(xy_O.x, xy_O.y, 1);
		}	
	}
	
	public void destroy(){
	
		// Real, non-empty blocks go through the overridable onBlockDeath, whose default calls
		// remove; all other blocks are removed directly.
		if (!isEmpty() && real){
			onBlockDeath();
		}
		else{
			remove ();
			
		}	
	}
		
	public void removeWithoutCreatingAnEmptyBlock(){

		if (!isEmpty() && real){
				generateExplosion();
		}
		
		gameObject.name = "DESTROYEDDDD";
		
		if (gameObject.transform.parent != null) {
			gameObject.transform.parent.name = "FDEAD";
		}
		ensureBlockGraphicIsDestroyed();
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public void remove(){
		removeWithoutCreatingAnEmptyBlock();
		// create stores the new Empty block in the same grid cell.
		create(boardCFG, x, y, PubVariables.Colors.Empty);
	}
	
}
