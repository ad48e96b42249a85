/*
 * Counts a block bonus up on its label and then adds it to the end score once. The bonus is twice
 * the number of blocks destroyed, and counting waits until the explosion display has shown them
 * all. Each step's delay is divided by the new count, so the count speeds up. After the end-score
 * display catches up and counting ends, the label appears, and one second later the bonus is
 * added.
 */
using UnityEngine;

public class BonusCalculator2 : MonoBehaviour
{
	public GameObject otherGameObject;

	public ScoreKeeper scoreKeeper;

	public int scroll;

	private double delaytime;

	private double bonusAddTime;

	private double min;

	private double second;

	private double fraction;

	public int bonus;

	private double multi = 0.2;

	private int doit;

	public endscoreshower endscoreshoweR;

	public ShowExplosions showexplosionS;

	public UILabel lable;

	private void Start()
	{
		this.otherGameObject = GameObject.Find("ScoreTracker");
		this.scoreKeeper = this.otherGameObject.GetComponent<ScoreKeeper>();
		this.bonus = this.scoreKeeper.totalBlocksDestroyed * 2;
		this.delaytime = Time.time;
		this.lable = base.GetComponent<UILabel>();
	}

	private void Update()
	{
		if (this.scroll < this.bonus && Time.time > this.delaytime && this.scoreKeeper.totalBlocksDestroyed == this.showexplosionS.scroll)
		{
			this.scroll++;
			this.delaytime = Time.time + this.multi;
			this.multi /= this.scroll;
		}
		// bonusAddTime stays 0 until this block runs, and doit only reaches 1 here, so the
		// addition below cannot fire early or twice.
		if (this.doit == 0 && this.scoreKeeper.endScore == this.endscoreshoweR.scroll && this.scroll == this.bonus)
		{
			this.bonusAddTime = Time.time + 1f;
			this.doit++;
			this.lable.enabled = true;
		}
		if (Time.time > this.bonusAddTime && this.doit == 1)
		{
			this.scoreKeeper.endScore += this.scroll;
			this.doit++;
		}
		UILabel component = base.GetComponent<UILabel>();
		component.text = "+ " + this.scroll.ToString("0000");
	}
}
