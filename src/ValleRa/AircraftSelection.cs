namespace ValleRa
{
	/// <summary>Makes an aircraft of the master list the player's aircraft, kept in the settings for the next start.</summary>
	public static class AircraftSelection
	{
		public static void apply(int Index)
		{
			PlayerProfile.za65sd42 = Index;
			PlayerProfile.vdu0821m(PlayerProfile.g2cpux4u, AircraftList.se6x990v(Index));
			PlayerProfile.wd717cay();
		}
	}
}
