using UnityEngine;

public class EnableBasedOnProgression : MonoBehaviour
{
	public PubVariables.GameLevel[] gameLevelToComplete;

	public bool enabledWhenComplete;

	private void Start()
	{
		bool active = false;
		PubVariables.GameLevel[] array = this.gameLevelToComplete;
		for (int i = 0; i < array.Length; i++)
		{
			PubVariables.GameLevel gameLevel = array[i];
			if (ProgressionTracker.isGameLevelCompleted(gameLevel))
			{
				active = true;
			}
		}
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
