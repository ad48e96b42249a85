/*
 * The figures of one round, which LevelBase keeps up to date and ScoreKeeper hands on to the end
 * screen.
 */
public class ScoreData
{
	public int Score;
	public int Points;
	public int BlockCount;
	public int TotalBlocksDestroyed;
	public int GameOver;
	public int Tier;
	public int PointsForNextTier;
	public int Good;
	public int Great;
	public int Fantastic;
	public int TotalTime;
}
