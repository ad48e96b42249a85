/*
 * On start, sizes the attached camera for the screen's width/height ratio: 0.62 for ratios from
 * 0.4 to 0.7, and 0.55 for ratios from 0.7 to 0.9.
 */
using UnityEngine;

public class DeviceAdjusterEndScreen : MonoBehaviour
{
	public float screenRatio;
	public float screenheight;
	public float screenwidth;

	void Start ()
	{
		screenwidth = Screen.width;
		screenheight = Screen.height;
		screenRatio = screenwidth / screenheight;
		if ((screenRatio >= 0.4f) && (screenRatio <= 0.7f)) {
			camera.orthographicSize = 0.62f;
		}
		// Both ranges include 0.7, so exactly 0.7 ends at 0.55. Ratios outside 0.4 to 0.9 leave
		// the size unchanged.
		if ((screenRatio >= 0.7f) && (screenRatio <= 0.9f)) {
			camera.orthographicSize = 0.55f;
		}
	}

	void Update ()
	{
	}
}
