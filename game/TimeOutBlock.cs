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
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(original);
		gameObject.transform.parent = this.blockGraphic.transform;
		gameObject.transform.localPosition = new Vector3(0f, 0f, NestedBlockConstants.displacementZ);
	}

	private void makeBlockVisiblyInactive()
	{
		this.createEmptyBlockGraphic();
		UnityEngine.Object original = Resources.Load(PubVariables.blockPrefix + "Locked");
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(original);
		gameObject.transform.parent = this.blockGraphic.transform;
		gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
		gameObject.transform.localPosition = new Vector3(0f, 0f, NestedBlockConstants.displacementZ);
	}

	private void makeBlockFunctionallyInactive()
	{
		this.hasTimedOut = true;
		this.addTrait(new ImmovableTrait());
	}

	protected override void updateDerivedBlock()
	{
		this.timeAlive += Time.deltaTime;
		if (this.hasTimedOut)
		{
			return;
		}
		if (this.timeAlive > this.timeOut)
		{
			this.generateExplosion();
			this.makeBlockFunctionallyInactive();
			this.makeBlockVisiblyInactive();
		}
	}

	protected override bool canBeConsideredAMatch()
	{
		return !this.hasTimedOut && base.canBeConsideredAMatch();
	}
}
