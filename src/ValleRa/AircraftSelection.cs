namespace ValleRa
{
	/// <summary>Makes an aircraft of the master list the player's aircraft, kept in the settings for the next start.</summary>
	public static class AircraftSelection
	{
		public static void apply(int Index)
		{
			nc7324g8.za65sd42 = Index;
			nc7324g8.vdu0821m(nc7324g8.g2cpux4u, sxc1ihj3.se6x990v(Index));
			nc7324g8.wd717cay();
		}
	}
}
