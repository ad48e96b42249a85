/*
 * Wraps this tile along x each frame: at 50 or beyond it jumps 10.0888 units left of the right
 * neighbor, and at -50 or below it jumps that far right of the left neighbor, with z set to 0.
 */
using UnityEngine;

public class loopinggriddisplay : MonoBehaviour {
	
	public GameObject otherGameObject;
	public GameObject otherGameObjectL;
	public GameObject otherGameObjectR;
	public float position;
	public float mypositionx;
	public float mypositiony;
	public float positiontoleft;
	 Vector3 targetPositionL;
	 Vector3 targetPositionR;
	
	void Start () 
	{
	}

	void Update()
	{
		targetPositionL = new Vector3(otherGameObjectL.transform.position.x+10.0888f,otherGameObjectL.transform.position.y, 0);
		targetPositionR = new Vector3(otherGameObjectR.transform.position.x-10.0888f,otherGameObjectR.transform.position.y, 0);
		position = otherGameObject.transform.position.x;
		mypositionx = transform.position.x;
		mypositiony = transform.position.y;
		if (mypositionx >= 50){
			transform.position = targetPositionR;
		}
		if (mypositionx <= -50){
			transform.position = targetPositionL;
		}
		// The linked object is hidden outside the box where |x| < 11 and |y| < 15; the test uses
		// the position read before any jump, so a wrapped tile hides it until the next frame.
		if (mypositionx >= 11 || mypositionx <= -11 || mypositiony >= 15 || mypositiony <= -15 ){
			otherGameObject.SetActive(false);
		}
	  	else {
			otherGameObject.SetActive(true);	
		}
	}
}
