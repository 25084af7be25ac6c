/*
 * Constants shared by the client's scripts.
 */
public static class CommonConst
{
	public const int SECONDS_OF_HALF_HOUR = 30 * 60;
}
