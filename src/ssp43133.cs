namespace ValleRa
{
	/// <summary>The ad manager: set up at start; once the game leaves the title it shows the banner, unless the profile is premium.</summary>
	public class ssp43133
	{
		private const float BannerHeight = 50f;

		private static bool initialised;
		private static bool bannerShown;

		/// <summary>Sets up the ads.</summary>
		public static void jezdk34l()
		{
			initialised = true;
		}

		/// <summary>Starts the ads: shows the banner.</summary>
		public static void cfv23a4k()
		{
			bannerShown = initialised && !fyb60f0o.eab6m6a7;
		}

		/// <summary>The height in pixels that the banner takes at the foot of the screen.</summary>
		public static float e501z4tn()
		{
			return bannerShown ? BannerHeight : 0f;
		}
	}
}
