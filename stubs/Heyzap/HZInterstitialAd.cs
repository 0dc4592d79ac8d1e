// Stand-in for Heyzap's interstitial ads (HZInterstitialAd): see HeyzapAdUnit.
using System;

public static class HZInterstitialAd
{
	private static readonly HeyzapAdUnit unit = new HeyzapAdUnit("interstitial");

	public static void setDisplayListener(Action<string, string> listener) { unit.setDisplayListener(listener); }

	public static void fetch(string tag) { unit.fetch(tag); }

	public static bool isAvailable(string tag) { return unit.isAvailable(tag); }

	public static void show(string tag) { unit.show(tag); }
}
