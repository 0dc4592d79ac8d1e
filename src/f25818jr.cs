namespace ValleRa
{
	/// <summary>The interstitial ad mediator.</summary>
	public class f25818jr
	{
		private static int mediationDepth;
		private static bool preloading;

		/// <summary>Sets how deep the mediation goes: more on a local network for a returning player.</summary>
		public static void mi91rwmt(int Depth)
		{
			mediationDepth = Depth;
		}

		/// <summary>Starts preloading interstitials.</summary>
		public static void n62z81kf()
		{
			preloading = true;
		}
	}
}
