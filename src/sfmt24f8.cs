namespace ValleRa
{
	/// <summary>The counters of the current session.</summary>
	public class sfmt24f8
	{
		public static int m25z817p;	// missions since the last ad
		public static int s6g28y76;	// score since the last ad
		public static int nal6hj5s;	// score of the session
		public static int w9slt9ve;	// ads offered in the session
		public static bool k5498961;	// review prompt shown in the session

		/// <summary>Starts the session's counters over.</summary>
		public static void dmmozx7b()
		{
			m25z817p = 0;
			s6g28y76 = 0;
			nal6hj5s = 0;
			w9slt9ve = 0;
			k5498961 = false;
		}
	}
}
