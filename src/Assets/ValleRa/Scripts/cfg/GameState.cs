namespace ValleRa
{
	/// <summary>The game's state as the score check sees it: the profile's score (Score), level (Stage), keys owned (Bonus) and earned (MaxBonus), and missions flown.</summary>
	public static class GameState
	{
		public static bool IsTampered;

		public static bool SignedIn;

		public static bool IsDirty { get { return fyb60f0o.c597486u; } set { fyb60f0o.c597486u = value; } }

		public static int Score { get { return fyb60f0o.b7i9l2r7; } }

		public static int Stage { get { return fyb60f0o.x628j359; } }

		public static int Bonus { get { return fyb60f0o.quk6jzny; } set { fyb60f0o.quk6jzny = value; } }

		public static int MaxBonus { get { return fyb60f0o.iy5tz449; } }

		public static int GamesPlayed { get { return fyb60f0o.r211ky64; } }

		public static int StagesCleared { get { return fyb60f0o.r211ky64; } }
	}
}
