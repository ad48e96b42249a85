/*
 * Shows the ScoreKeeper's end score in the attached UILabel, rewriting the text only when that
 * score changes.
 */
using UnityEngine;

public class DisplayHighScoreText : MonoBehaviour
{
	private GUIText lbl;
	private ScoreKeeper scoreKeeper;
	private int score;
	private string location;
	void Start ()
	{
		this.initVariables ();
	}

	private void initVariables ()
	{
		GameObject scoreTrackerObject = GameObject.Find ("ScoreTracker");
		this.scoreKeeper = scoreTrackerObject.GetComponent<ScoreKeeper> ();
		// Because the score is primed here, the label is first written only when endScore later
		// differs from its value at start. A scene without a ScoreTracker object fails here.
		score = this.scoreKeeper.endScore;
		location = HSDefs.lastKnownLocation;
	}

	// Update is called once per frame
	void Update ()
	{
		if (this.scoreKeeper != null) {
			if (this.scoreKeeper.endScore != score) {
				score = this.scoreKeeper.endScore;
				UILabel uilabel = GetComponent<UILabel> ();
				uilabel.text = this.scoreKeeper.endScore.ToString ();
			}
		}
	}
}
