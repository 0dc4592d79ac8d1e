namespace ValleRa
{
	/// <summary>The ad manager: set up at start; once the game leaves the title it shows the banner, unless the profile is premium.</summary>
	public class ssp43133
	{
		private const float BannerHeight = 50f;

		public static bool qaj2km59;	// AdMob is set up
		public static bool y5evasv8;	// Amazon's ads are set up

		private static bool initialised;
		private static bool bannerShown;

		/// <summary>Sets up the ads: the networks whose plugins need it, and the banner.</summary>
		public static void jezdk34l()
		{
			initialised = true;
			qaj2km59 = true;
			y5evasv8 = true;
		}

		/// <summary>Starts the ads: shows the banner.</summary>
		public static void cfv23a4k()
		{
			bannerShown = initialised && !fyb60f0o.eab6m6a7;
		}

		/// <summary>Hides the banner while an outside screen covers the game.</summary>
		public static void pmjkof2h()
		{
			bannerShown = false;
		}

		/// <summary>The height in pixels that the banner takes at the foot of the screen.</summary>
		public static float e501z4tn()
		{
			return bannerShown ? BannerHeight : 0f;
		}
	}
}
