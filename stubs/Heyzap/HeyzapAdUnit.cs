// Stand-in for one kind of Heyzap ad (interstitial or video), behind HZInterstitialAd and HZVideoAd: no network. A fetch
// makes the ad available on a later frame (NativeCallbacks), or fails when HeyzapAds.noFill is set; a show records the
// ad in NativeCallbacks.log, then the ad shows and hides. Each step is told to the display listener as (state, tag).
using System;

internal class HeyzapAdUnit
{
	private readonly string kind;
	private Action<string, string> listener;
	private bool available;

	internal HeyzapAdUnit(string kind)
	{
		this.kind = kind;
	}

	internal void setDisplayListener(Action<string, string> listener)
	{
		this.listener = listener;
	}

	internal void fetch(string tag)
	{
		NativeCallbacks.Post(delegate
		{
			available = !HeyzapAds.noFill;
			Tell(available ? "available" : "fetch_failed", tag);
		});
	}

	internal bool isAvailable(string tag)
	{
		return available;
	}

	internal void show(string tag)
	{
		if (available)
		{
			available = false;
			NativeCallbacks.log.Add("Heyzap: " + kind + " shown");
			NativeCallbacks.Post(delegate { Tell("show", tag); });
			NativeCallbacks.Post(delegate { Tell("hide", tag); });
		}
	}

	private void Tell(string state, string tag)
	{
		if (listener != null)
		{
			listener(state, tag);
		}
	}
}
