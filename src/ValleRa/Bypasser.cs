namespace ValleRa
{
	/// <summary>What the premium profile bypasses.</summary>
	public class Bypasser
	{
		public static bool CanAdsRun()
		{
			return !GameConfig.isPremium;
		}
	}
}
