namespace ValleRa
{
	/// <summary>How often interstitial ads come.</summary>
	public class re7i8j6y
	{
		private const int MissionsBetweenAds = 3;

		/// <summary>The missions flown between two interstitials.</summary>
		public static int po8ltc0o()
		{
			return MissionsBetweenAds;
		}
	}
}
