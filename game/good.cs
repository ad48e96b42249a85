/*
 * Every frame writes the ScoreTracker's good count into this object's UILabel padded to two
 * digits, so 3 becomes "03"; Start needs an object named ScoreTracker in the scene.
 */
using UnityEngine;

public class good : MonoBehaviour {
	
	public GameObject otherGameObject;
	public ScoreKeeper scoreKeeper;
	double multi = 0.4;
	public double scroll;
    private double delaytime;
    public endscoreshower endscoreshoweR;
    private int doit;

    void Start()
    {
        otherGameObject = GameObject.Find("ScoreTracker");
        scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();
        delaytime = Time.time;
    }
  
    void Update()
    {
        UILabel label = GetComponent<UILabel>();
         label.text = scoreKeeper.good.ToString("00");
    }
}
