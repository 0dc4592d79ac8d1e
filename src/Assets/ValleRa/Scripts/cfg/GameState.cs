namespace ValleRa
{
	/// <summary>The game's state as the score check, the help messages and the replay see it: the profile's score (Score), level (Stage), keys owned (Bonus) and earned (MaxBonus), missions flown, and the campaign's year and kills in it.</summary>
	public static class GameState
	{
		public static bool IsTampered;

		public static bool SignedIn;

		public static bool IsDirty { get { return GameConfig.c597486u; } set { GameConfig.c597486u = value; } }

		public static int Score { get { return GameConfig.b7i9l2r7; } }

		public static int Stage { get { return GameConfig.playerLevel; } }

		public static int Bonus { get { return GameConfig.quk6jzny; } set { GameConfig.quk6jzny = value; } }

		public static int MaxBonus { get { return GameConfig.iy5tz449; } }

		public static int GamesPlayed { get { return GameConfig.r211ky64; } }

		public static int StagesCleared { get { return GameConfig.r211ky64; } }

		public static int MissionsPlayed { get { return GameConfig.r211ky64; } }

		public static int TotalScore { get { return GameConfig.b7i9l2r7; } }

		public static int Level { get { return GameConfig.playerLevel; } }

		public static int WorldStartYear { get { return GameConfig.r1q73t6d; } }

		public static int YearKills { get { return GameConfig.tvm02qdl; } }

		public static int CampaignKills { get { return GameConfig.tvm02qdl; } }

		public static bool CampaignComplete { get { return g3i2g4x1.wog71hi2(); } }

		//the game offers no fast-forward through the campaign:
		public static bool CanFastForward { get { return false; } }

		//an interstitial is wanted (set by the ad box):
		public static bool shouldShowInter;
	}
}
