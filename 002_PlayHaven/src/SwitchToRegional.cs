using UnityEngine;

public class SwitchToRegional : MonoBehaviour
{
	public HighScoreGraphicalMan HSGM;

	private void Start()
	{
	}

	private void Update()
	{
		this.HSGM.switchToDomain(HSDefs.Domain.Global);
	}

	private void OnClick()
	{
	}
}
