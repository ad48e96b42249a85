/*
 * One score to upload to the score server, with the place and level it was made at.
 */
public class Score
{
	public string location;
	public string gameLevel;
	public string extraInfo;
	public string name;
	public int score;

	public Score (string location, string gameLevel, string extraInfo, string name, int score)
	{
		this.location = location;
		this.gameLevel = gameLevel;
		this.extraInfo = extraInfo;
		this.name = name;
		this.score = score;
	}
}
