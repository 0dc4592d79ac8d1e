namespace ValleRa
{
	/// <summary>The achievements.</summary>
	public class cpv7615k
	{
		/// <summary>Reports to Play Games the one achievement whose rule the code gives (camp001: the campaign finished);
		/// Play Games keeps those reached.</summary>
		public static void kmp2s7g3()
		{
			PlayGamesService.ReportAchievement("camp001", g3i2g4x1.wog71hi2() ? 1f : 0f);
		}
	}
}
