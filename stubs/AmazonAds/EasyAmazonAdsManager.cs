// Stand-in for the Amazon ads plugin (EasyAmazonAdsManager): no network. The app key that sets it up is recorded in
// NativeCallbacks.log. Caching loads an interstitial on a later frame (NativeCallbacks), or fails when a test sets
// `noFill`; showing it records it in NativeCallbacks.log, then the ad is dismissed.
using System;

public static class EasyAmazonAdsManager
{
	public static event Action<string, string> onInterstitialFailedToLoad;
	public static event Action<AmazonAdProperties> onInterstitialLoaded;
	public static event Action onInterstitialDismissed;

	public static bool noFill;

	private static bool cached;

	public static void SetAppKey(string appKey)
	{
		NativeCallbacks.log.Add("Amazon: set up with app key " + appKey);
	}

	public static void CacheInterstitial(bool isTesting)
	{
		NativeCallbacks.Post(delegate
		{
			cached = !noFill;
			if (cached)
			{
				if (onInterstitialLoaded != null) onInterstitialLoaded(new AmazonAdProperties());
			}
			else
			{
				if (onInterstitialFailedToLoad != null) onInterstitialFailedToLoad("no fill", null);
			}
		});
	}

	public static void ShowInterstitial(bool isTesting)
	{
		if (cached)
		{
			cached = false;
			NativeCallbacks.log.Add("Amazon: interstitial shown");
			NativeCallbacks.Post(delegate { if (onInterstitialDismissed != null) onInterstitialDismissed(); });
		}
	}
}
