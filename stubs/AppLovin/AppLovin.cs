// Stand-in for the AppLovin SDK (AppLovin): no network. The SDK answers on a later frame (NativeCallbacks) as Unity
// messages "onAppLovinEventReceived" to the GameObject named by SetUnityAdListener: a preload loads (LOADEDINTER), or
// fails (LOADINTERFAILED) when the host or a test sets `noFill`; a shown interstitial then closes (HIDDENINTER). The
// messages sent and the interstitial shown are recorded in NativeCallbacks.log.
using System.Reflection;
using UnityEngine;

public static class AppLovin
{
	public static bool noFill;

	private static string listener;
	private static bool loaded;

	public static void InitializeSdk()
	{
	}

	public static void SetUnityAdListener(string gameObjectName)
	{
		listener = gameObjectName;
	}

	public static void PreloadInterstitial()
	{
		NativeCallbacks.Post(delegate
		{
			loaded = !noFill;
			Send(loaded ? "LOADEDINTER" : "LOADINTERFAILED");
		});
	}

	public static void ShowInterstitial()
	{
		if (loaded)
		{
			loaded = false;
			NativeCallbacks.log.Add("AppLovin: interstitial shown");
			NativeCallbacks.Post(delegate { Send("HIDDENINTER"); });
		}
	}

	// As Unity's UnitySendMessage: the scripts on the listener's GameObject that take the message get it.
	private static void Send(string message)
	{
		GameObject gameObject = listener != null ? GameObject.Find(listener) : null;
		if (gameObject == null)
		{
			return;
		}
		NativeCallbacks.log.Add("AppLovin: " + message + " sent to " + listener);
		foreach (Component component in gameObject.components)
		{
			MethodInfo method = component.GetType().GetMethod("onAppLovinEventReceived", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
			{
				method.Invoke(component, new object[] { message });
			}
		}
	}
}
