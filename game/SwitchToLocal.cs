/*
 * Click handler that switches the high-score display to device scores.
 */
using UnityEngine;

public class SwitchToLocal : MonoBehaviour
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
		this.HSGM.switchToDomain(HSDefs.Domain.Device);
	}
}
