// Stand-in for the AdMob plugin's event manager (AdMobAndroidManager): the interstitial events that AdMobAndroid's
// answers raise.
using System;

public static class AdMobAndroidManager
{
	public static event Action interstitialReceivedAdEvent;
	public static event Action<string> interstitialFailedToReceiveAdEvent;
	public static event Action interstitialPresentingScreenEvent;
	public static event Action interstitialDismissingScreenEvent;
	public static event Action interstitialLeavingApplicationEvent;

	internal static void interstitialReceivedAd()
	{
		if (interstitialReceivedAdEvent != null) interstitialReceivedAdEvent();
	}

	internal static void interstitialFailedToReceiveAd(string error)
	{
		if (interstitialFailedToReceiveAdEvent != null) interstitialFailedToReceiveAdEvent(error);
	}

	internal static void interstitialPresentingScreen()
	{
		if (interstitialPresentingScreenEvent != null) interstitialPresentingScreenEvent();
	}

	internal static void interstitialDismissingScreen()
	{
		if (interstitialDismissingScreenEvent != null) interstitialDismissingScreenEvent();
	}

	internal static void interstitialLeavingApplication()
	{
		if (interstitialLeavingApplicationEvent != null) interstitialLeavingApplicationEvent();
	}
}
