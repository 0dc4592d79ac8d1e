namespace ValleRa
{
	/// <summary>The achievements.</summary>
	public class cpv7615k
	{
		/// <summary>Works out the achievements that the profile has earned and reports them to Play Games, which keeps those
		/// reached.</summary>
		public static void kmp2s7g3()
		{
			PlayGamesService.ReportAchievement("camp001", g3i2g4x1.wog71hi2() ? 1f : 0f);
		}
	}
}
