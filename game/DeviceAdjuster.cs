/*
 * On start, sets the attached camera's orthographic size from the screen's width/height ratio: 4.1
 * for ratios from 0.4 to 0.7, and 3.8 for ratios from 0.7 to 0.9.
 */
using UnityEngine;

public class DeviceAdjuster : MonoBehaviour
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
			camera.orthographicSize = 4.1f;
		}
		// Both ranges include 0.7, so exactly 0.7 ends at 3.8. Ratios outside 0.4 to 0.9 leave the
		// size unchanged.
		if ((screenRatio >= 0.7f) && (screenRatio <= 0.9f)) {
			camera.orthographicSize = 3.8f;
		}
	}

	void Update ()
	{
	}
}
