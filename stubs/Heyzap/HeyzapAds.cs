// Stand-in for the Heyzap SDK (HeyzapAds): started by the game; the back key is never taken by an ad here. A fetch fails
// when the host or a test sets `noFill`.
public static class HeyzapAds
{
	public static bool noFill;

	public const int FLAG_DISABLE_AUTOMATIC_FETCHING = 1;

	public static void start(string publisherId, int options)
	{
	}

	public static bool onBackPressed()
	{
		return false;
	}
}
