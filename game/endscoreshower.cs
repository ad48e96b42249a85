/*
 * Every frame copies the ScoreTracker's end score into this object's UILabel as eight zero-padded
 * digits, so 1234 shows as "00001234", and mirrors it in scroll.
 */
using UnityEngine;

public class endscoreshower : MonoBehaviour {
	
	public GameObject otherGameObject;
	public ScoreKeeper scoreKeeper;
	double multi = 0.2;
	public double scroll;
    private double delaytime=0;

	void Start () {
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
        delaytime = Time.time;
	}
  
    void Update()
    {
        UILabel label = GetComponent<UILabel>();
        label.text = scoreKeeper.endScore.ToString("00000000");  
        scroll = scoreKeeper.endScore;
    }
}
