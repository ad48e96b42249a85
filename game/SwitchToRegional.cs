/*
 * Click handler that switches the high-score display to global scores.
 */
using UnityEngine;

public class SwitchToRegional : MonoBehaviour
{
	public HighScoreGraphicalMan HSGM;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnClick()
	{
		this.HSGM.switchToDomain(HSDefs.Domain.Global);
	}
}
