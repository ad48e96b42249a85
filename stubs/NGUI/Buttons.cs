/*
 * Stand-in for NGUI, written for this project: buttons. A click reaches the scripts as the
 * message "OnClick", which the host sends with GameObject.SendMessage.
 */
using UnityEngine;

public class UIButton : MonoBehaviour {
}

public class UIButtonPlayAnimation : MonoBehaviour {
	public int timesPlayed;

	// Records the request; there is no animation to play.
	public void Play(bool forward) {
		timesPlayed++;
	}
}
