/*
 * Derives an export variant: the MiG_23M constructor runs fully, InitVehicle included, and then
 * only the identity, upgrade and radar-name fields are overwritten.
 */
namespace ValleRa
{
	public class MiG_23MF : MiG_23M
	{
		public MiG_23MF()
		{
			Name = "MiG-23MF";
			LongName = "MiG-23MF 'Flogger-B'";
			Country = Nations.Nation.EGERMANY;
			EntryIntoService = 1978;
			RetirementYear = 1990;
			Role = 1;
			HasBeenUpgraded = true;
			UpgradeRadar = true;
			Description = "The MiG-23MF is an export version of the MiG-23M for Warsaw Pact countries.";
			RadarName = "RP-23E";
		}
	}
}
