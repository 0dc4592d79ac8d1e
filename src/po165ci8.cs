namespace ValleRa
{
	/// <summary>Scales of the player's aircraft: handling (stall alpha and g limit) and thrust. The settings hold no difficulty, so both stay at 1.</summary>
	public static class po165ci8
	{
		public static double o2jsi56a()
		{
			return 1.0;
		}

		public static double f66h0igt()
		{
			return 1.0;
		}
	}
}
