/*
 * Traits that switch off flags on a RawBlock. One clears horizontal interaction and one clears
 * vertical interaction; NonInteractive clears both, and Immovable also clears isMovable.
 * BlockTraits holds a list of traits and runs each one on a block.
 */
using UnityEngine;

public abstract class BlockTrait{
	public abstract void executeTrait(RawBlock block);
}


public class HorizontallyNonInteractiveTrait: BlockTrait{
	public override void executeTrait(RawBlock block){
		block.isHorizontallyInteractive = false;
	}
}

public class VerticallyNonInteractiveTrait: BlockTrait{
	public override void executeTrait(RawBlock block){
		block.isVerticallyInteractive = false;
	}
}

public class NonInteractiveTrait: BlockTrait{
	public override void executeTrait(RawBlock block){
		VerticallyNonInteractiveTrait vNonInteractiveTrait = new VerticallyNonInteractiveTrait();
		HorizontallyNonInteractiveTrait hNonInteractiveTrait = new HorizontallyNonInteractiveTrait();
		
		
		hNonInteractiveTrait.executeTrait(block);
		vNonInteractiveTrait.executeTrait(block);
	}
}

public class ImmovableTrait: BlockTrait{
	public override void executeTrait(RawBlock block){
		NonInteractiveTrait nonInteractiveTrait = new NonInteractiveTrait();
		
		nonInteractiveTrait.executeTrait(block);
		
		block.isMovable = false;
		
	}
}



public class BlockTraits{
	private BlockTrait[] blockTraits;
	
	public BlockTraits(params BlockTrait[] blockTraits){
		this.blockTraits = blockTraits;
	}
	
	/// <summary>
	/// Traits only clear flags, so running them in any order gives the same result; a call with no
	/// traits runs nothing.
	/// </summary>
	public void executeTraits(RawBlock block){
		foreach(BlockTrait blockTrait in blockTraits){
			blockTrait.executeTrait(block);
		}
	}
}
