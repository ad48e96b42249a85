/*
 * Event arguments carrying a text message and the game level it concerns; the level is optional
 * and is GameLevel.None when the caller leaves it out.
 */
using System.Runtime.InteropServices;

public class MessageEvent : System.EventArgs
{
	public string message;
	public PubVariables.GameLevel gameLevel;

	public MessageEvent (string message, [Optional ()] [DefaultParameterValue (PubVariables.GameLevel.None)] PubVariables.GameLevel gameLevel)
	{
		this.message = message;
		this.gameLevel = gameLevel;
	}
}
