/*
 * Event arguments carrying a text message and the game level it concerns; the level is optional
 * and is GameLevel.None when the caller leaves it out.
 */
public class MessageEvent : System.EventArgs
{
	public string message;
	public PubVariables.GameLevel gameLevel;

	public MessageEvent (string message, PubVariables.GameLevel gameLevel = PubVariables.GameLevel.None)
	{
		this.message = message;
		this.gameLevel = gameLevel;
	}
}
