/*
 * The social service that achievements are reported to, by platform.
 */
public enum SocialType
{
	None,
	GooglePlay,
	GameCenter
}
