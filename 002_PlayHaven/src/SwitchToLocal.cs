using UnityEngine;

public class SwitchToLocal : MonoBehaviour
{
	public HighScoreGraphicalMan HSGM;

	private void Start()
	{
	}

	private void Update()
	{
		this.HSGM.switchToDomain(HSDefs.Domain.Device);
	}

	private void OnClick()
	{
	}
}
