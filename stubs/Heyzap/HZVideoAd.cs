// Stand-in for Heyzap's video ads (HZVideoAd): see HeyzapAdUnit.
using System;

public static class HZVideoAd
{
	private static readonly HeyzapAdUnit unit = new HeyzapAdUnit("video");

	public static void setDisplayListener(Action<string, string> listener) { unit.setDisplayListener(listener); }

	public static void fetch(string tag) { unit.fetch(tag); }

	public static bool isAvailable(string tag) { return unit.isAvailable(tag); }

	public static void show(string tag) { unit.show(tag); }
}
