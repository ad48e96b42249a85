/*
 * Relays a click message to the callback set through setCallBack; clicks that arrive before one is
 * set do nothing.
 */
using UnityEngine;

public class AlertOnPress : MonoBehaviour {
	
	public delegate void ClickCallback();
	
	private ClickCallback callback;
	
	public void setCallBack(ClickCallback callback){
		this.callback = callback;
	}
	
	void OnClick(){
		if (callback != null){
			callback();
		}
		
	}
}
