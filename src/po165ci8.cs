namespace ValleRa
{
	/// <summary>Scales of the player's aircraft: handling (stall alpha and g limit) and thrust.</summary>
	public static class po165ci8
	{
		public static double handlingScale = 1.0;
		public static double thrustScale = 1.0;

		public static double o2jsi56a()
		{
			return handlingScale;
		}

		public static double f66h0igt()
		{
			return thrustScale;
		}
	}
}
