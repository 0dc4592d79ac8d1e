// Stand-in for the AdMob plugin (AdMobAndroid): no network. A request loads an interstitial on a later frame
// (NativeCallbacks), or fails when the host or a test sets `noFill`; a display records the interstitial in
// NativeCallbacks.log, then the ad presents and is dismissed, or, when a test sets `tapped`, the player taps it
// and leaves the game for the advertiser's page. The answers come back through AdMobAndroidManager's events.
// The banner's request, hiding and showing are recorded in NativeCallbacks.log.
public static class AdMobAndroid
{
	public static bool noFill;

	public static bool tapped;

	private static bool loaded;

	public static void requestInterstital(string adUnitId)
	{
		NativeCallbacks.Post(delegate
		{
			loaded = !noFill;
			if (loaded)
			{
				AdMobAndroidManager.interstitialReceivedAd();
			}
			else
			{
				AdMobAndroidManager.interstitialFailedToReceiveAd("no fill");
			}
		});
	}

	public static bool isInterstitalReady()
	{
		return loaded;
	}

	public static void displayInterstital()
	{
		if (loaded)
		{
			loaded = false;
			NativeCallbacks.log.Add("AdMob: interstitial shown");
			NativeCallbacks.Post(AdMobAndroidManager.interstitialPresentingScreen);
			NativeCallbacks.Post(tapped ? AdMobAndroidManager.interstitialLeavingApplication : AdMobAndroidManager.interstitialDismissingScreen);
		}
	}

	public static void createBanner(string adUnitId)
	{
		NativeCallbacks.log.Add("AdMob: banner requested");
	}

	public static void hideBanner(bool hide)
	{
		NativeCallbacks.log.Add(hide ? "AdMob: banner hidden" : "AdMob: banner shown");
	}
}
