namespace ValleRa
{
	/// <summary>The debugging switches, all off in a release build.</summary>
	public static class DebugOptions
	{
		private const bool Unlimited = false;	// list every aircraft, past the campaign's year

		public static bool isUnlimited()
		{
			return Unlimited;
		}
	}
}
