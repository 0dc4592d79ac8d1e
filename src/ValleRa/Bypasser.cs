namespace ValleRa
{
	/// <summary>What the premium profile bypasses.</summary>
	public class Bypasser
	{
		public static bool CanAdsRun()
		{
			return !fyb60f0o.isPremium;
		}
	}
}
