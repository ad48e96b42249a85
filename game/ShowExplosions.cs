/*
 * Shows the number of destroyed blocks, read from the ScoreTracker object, on this object's NGUI
 * label.
 */
using UnityEngine;

public class ShowExplosions : MonoBehaviour {
	public GameObject otherGameObject;
	public ScoreKeeper scoreKeeper;
	public double scroll;
	double delaytime;
	
	public showTimer showtimeR;
		
		int doit;
		double multi = .20;
			
	// Use this for initialization
	void Start () {
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
		
		delaytime = Time.time;
		
	}
		
	// Update is called once per frame
	void Update () {
		UILabel label = gameObject.GetComponent<UILabel>();
		
		// Padded to four digits: 37 shows as 0037, and values over 9999 show in full.
		label.text = (scoreKeeper.totalBlocksDestroyed).ToString("0000");
		scroll = scoreKeeper.totalBlocksDestroyed;
	}
}
