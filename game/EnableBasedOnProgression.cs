/*
 * At start, shows or hides this object depending on whether any listed level is completed. An
 * empty list counts as none completed.
 */
using UnityEngine;

public class EnableBasedOnProgression : MonoBehaviour
{
	public PubVariables.GameLevel[] gameLevelToComplete;

	public bool enabledWhenComplete;

	private void Start()
	{
		bool active = false;
		foreach (PubVariables.GameLevel gameLevel in this.gameLevelToComplete)
		{
			if (ProgressionTracker.isGameLevelCompleted(gameLevel))
			{
				active = true;
			}
		}
		// enabledWhenComplete picks the direction: show on completion, or hide on completion.
		if (this.enabledWhenComplete)
		{
			base.gameObject.SetActive(active);
		}
		if (!this.enabledWhenComplete)
		{
			base.gameObject.SetActive(!active);
		}
	}
}
