// Stand-in for the AppLovin SDK (AppLovin): no network. The SDK answers through Unity messages to the GameObject named
// by SetUnityAdListener, whose listener the game does not hold, so no answer is sent; a shown interstitial is recorded
// in NativeCallbacks.log.
public static class AppLovin
{
	private static bool loaded;

	public static void InitializeSdk()
	{
	}

	public static void SetUnityAdListener(string gameObjectName)
	{
	}

	public static void PreloadInterstitial()
	{
		loaded = true;
	}

	public static void ShowInterstitial()
	{
		if (loaded)
		{
			loaded = false;
			NativeCallbacks.log.Add("AppLovin: interstitial shown");
		}
	}
}
