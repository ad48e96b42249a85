/*
 * A block that times out after 10 seconds alive. Until then it shows a locked-symbol overlay on
 * its normal graphic. On timeout it explodes, becomes immovable, switches to a locked graphic and
 * stops counting as a match.
 */
using System;
using UnityEngine;

public class TimeOutBlock : Block
{
	private float timeOut = 10f;
	private bool hasTimedOut;
	private float timeAlive;

	protected override void setCustomBlockGraphic()
	{
		base.setCustomBlockGraphic();
		UnityEngine.Object original = Resources.Load(PubVariables.blockPrefix + "LockedSymbol");
		GameObject lockedObject = (GameObject)UnityEngine.Object.Instantiate(original);
		lockedObject.transform.parent = this.blockGraphic.transform;
		lockedObject.transform.localPosition = new Vector3(0f, 0f, NestedBlockConstants.displacementZ);
	}

	private void makeBlockVisiblyInactive()
	{
		this.createEmptyBlockGraphic();
		UnityEngine.Object original = Resources.Load(PubVariables.blockPrefix + "Locked");
		GameObject lockedObject = (GameObject)UnityEngine.Object.Instantiate(original);
		lockedObject.transform.parent = this.blockGraphic.transform;
		lockedObject.transform.localScale = new Vector3(1f, 1f, 1f);
		lockedObject.transform.localPosition = new Vector3(0f, 0f, NestedBlockConstants.displacementZ);
	}

	private void makeBlockFunctionallyInactive()
	{
		this.hasTimedOut = true;
		this.addTrait(new ImmovableTrait());
	}

	protected override void updateDerivedBlock()
	{
		// timeAlive keeps growing after the timeout; hasTimedOut makes the timeout steps run only
		// once.
		this.timeAlive += Time.deltaTime;
		if (this.hasTimedOut)
		{
			return;
		}
		if (this.timeAlive > this.timeOut)
		{
			// The explosion is generated before the graphic is replaced with the empty one.
			this.generateExplosion();
			this.makeBlockFunctionallyInactive();
			this.makeBlockVisiblyInactive();
		}
	}

	protected override bool canBeConsideredAMatch()
	{
		// After the timeout, the block is never a match, whatever the base rules say.
		return !this.hasTimedOut && base.canBeConsideredAMatch();
	}
}
