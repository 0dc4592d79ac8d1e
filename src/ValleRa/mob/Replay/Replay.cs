namespace ValleRa
{
	/// <summary>
	///  This class is used to define the in-game replay video quality parameters.
	/// </summary>
	public class ReplayQuality
	{
		/// <summary>
		/// Determines if high-definition quality is currently selected in the game.
		/// </summary>
		/// <returns>Always <c>false</c>.</returns>
		public static bool HD_Quality()
		{
			return (false);
		}

		/// <summary>
		/// Determines if ultra high-definition quality is currently selected in the game.
		/// </summary>
		/// <returns>Always <c>false</c>.</returns>
		public static bool UHD_Quality()
		{
			return (false);
		}

		/// <summary>
		/// Determines if experimental quality is currently selected in the game.
		/// </summary>
		/// <returns>Always <c>false</c>.</returns>
		public static bool EXPERIMENTAL_Quality()
		{
			return (false);
		}

		/// <summary>
		/// Determines if standard-definition quality is currently selected in the game.
		/// </summary>
		/// <returns><c>true</c>, if standard-definition is selected, <c>false</c> otherwise.</returns>
		public static bool SD_Quality()
		{
			// This is true for fewer than 10 missions, for a score below 500, or for a score of
			// 20000 or more.
			return ((GameState.MissionsPlayed < 10) || (GameState.TotalScore < 500) || !(GameState.TotalScore < 20000));
		}

		/// <summary>
		/// Determines if custom-definition quality is currently selected in the game.
		/// </summary>
		/// <returns><c>true</c>, if custom-definition is selected, <c>false</c> otherwise.</returns>
		public static bool SD_160x200_Quality()
		{
			return (GameState.TotalScore >= 10000);
		}

		/// <summary>
		/// Determines if low-definition quality is currently selected in the game.
		/// </summary>
		/// <returns><c>true</c>, if low-definition is selected, <c>false</c> otherwise.</returns>
		public static bool SD_0x0_Quality()
		{
			return (GameState.TotalScore < 2500);
		}

		/// <summary>
		/// Determines the effective replay video quality.
		/// </summary>
		/// <returns>The quality.</returns>
		public static int GetQuality()
		{
			// The checks overlap, so their order decides the result. With 10 or more missions,
			// score 1000 gives 4, score 5000 gives 3 and score 12000 gives 2.
			if (SD_Quality())
				return 1;
			else if (SD_160x200_Quality())
				return 2;
			else if (SD_0x0_Quality())
				return 4;
			else
				return 3;
		}
	}
}
