namespace ValleRa
{
	/// <summary>The ad manager: set up at start; once the game leaves the title it shows the banner, unless the profile is premium.</summary>
	public class AdManager
	{
		private const float BannerHeight = 50f;
		private const string BannerAdUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		private const string AmazonAppKey = "YOUR_AMAZON_APP_KEY";

		public static bool qaj2km59;	// AdMob is set up
		public static bool y5evasv8;	// Amazon's ads are set up

		private static bool bannerShown;
		private static bool bannerRequested;
		private static bool suspended;

		/// <summary>Sets up the ads: Amazon's plugin takes the app key; AdMob's requests name their own ad units.</summary>
		public static void jezdk34l()
		{
			EasyAmazonAdsManager.SetAppKey(AmazonAppKey);
			qaj2km59 = true;
			y5evasv8 = true;
		}

		/// <summary>Starts the ads: shows the banner.</summary>
		public static void Restore()
		{
			suspended = false;
			Refresh();
		}

		/// <summary>Hides the banner while an outside screen covers the game.</summary>
		public static void Suspend()
		{
			suspended = true;
			Refresh();
		}

		/// <summary>Shows the banner through AdMob, requested the first time, or hides it: shown once the ads are set up and
		/// started, unless the profile is premium or an outside screen covers the game.</summary>
		public static void Refresh()
		{
			bool show = qaj2km59 && !GameConfig.isPremium && !suspended;
			if (show && !bannerRequested)
			{
				AdMobAndroid.createBanner(BannerAdUnitId);
				bannerRequested = true;
			}
			else if (show != bannerShown)
			{
				AdMobAndroid.hideBanner(!show);
			}
			bannerShown = show;
		}

		/// <summary>The height in pixels that the banner takes at the foot of the screen.</summary>
		public static float e501z4tn()
		{
			return bannerShown ? BannerHeight : 0f;
		}
	}
}
