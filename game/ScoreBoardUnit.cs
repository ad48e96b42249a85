/*
 * One row of a score board: a player's name, the score and the place it was made.
 */
public class ScoreBoardUnit
{
	private string name;
	private int score;
	private string location;

	public ScoreBoardUnit (string name, int score, string location)
	{
		this.name = name;
		this.score = score;
		this.location = location;
	}

	public string getName ()
	{
		return name;
	}

	public int getScore ()
	{
		return score;
	}
}
