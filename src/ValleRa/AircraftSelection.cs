namespace ValleRa
{
	/// <summary>Makes an aircraft of the master list the player's aircraft, kept in the settings for the next start.</summary>
	public static class AircraftSelection
	{
		public static void apply(int Index)
		{
			PlayerProfile.last_used_aircraft = Index;
			PlayerProfile.SetString(PlayerProfile.g2cpux4u, AircraftList.se6x990v(Index));
			PlayerProfile.trySavingProfile();
		}
	}
}
