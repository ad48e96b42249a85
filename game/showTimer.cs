/*
 * Each frame formats the ScoreTracker's total time as minutes and seconds in this object's UILabel
 * and mirrors the raw value in scroll.
 */
using UnityEngine;

public class showTimer : MonoBehaviour {
	
	public GameObject otherGameObject;
	public ScoreKeeper scoreKeeper;
	double multi = 0.2;
	public double scroll;
    private double delaytime;
    private int min;
    private double second;
    public fantastic fantastiC;
    public good gooD;
    public great greaT;
    public endscoreshower endscoreshoweR;
    private int doit;

	void Start () {
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
        delaytime = Time.time;
	}
  
    void Update()
    {
        
        // Assigning to an int means whole division: 125 gives min 2 and second 5, shown as
        // "02:05".
        min = scoreKeeper.totalTime/60;
        second = scoreKeeper.totalTime - (min*60);
   UILabel label = GetComponent<UILabel>();
        label.text = min.ToString("00")+ ":" +second.ToString("00");
        scroll = scoreKeeper.totalTime;
    }
}
