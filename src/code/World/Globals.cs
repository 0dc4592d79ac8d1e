namespace ValleRa
{
	/// <summary>The objects of the scene in flight that the scripts reach from anywhere.</summary>
	public static class Globals
	{
		public static FlightEngine flightEngine;
	}
}
