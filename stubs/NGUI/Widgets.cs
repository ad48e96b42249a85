/*
 * Stand-in for NGUI, written for this project: the widgets the scripts find with GetComponent,
 * as plain MonoBehaviours holding their values.
 */
using UnityEngine;

public class UIFont : MonoBehaviour {
}

public class UILabel : MonoBehaviour {
	public string text = "";
	public UIFont font;
}

public class UIInput : MonoBehaviour {
	public string text = "";
}

public class UISlider : MonoBehaviour {
}
