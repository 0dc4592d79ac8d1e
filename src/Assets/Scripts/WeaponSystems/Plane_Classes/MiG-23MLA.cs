/*
 * Inherits the complete MiG_23ML setup, which runs first. It then replaces the identity, missile
 * and radar values and calls UpdateVehicle, keeping the ML tables and pylons.
 */
namespace ValleRa
{
	public class MiG_23MLA : MiG_23ML
	{
		public MiG_23MLA()
		{
			Name = "MiG-23MLA";
			LongName = "MiG-23MLA 'Flogger-G'";
			Country = Nations.Nation.SOVIET;
			EntryIntoService = 1978;
			RetirementYear = 1983;
			Role = 3;
			ParentModel = "MiG-23ML";
			Description = "The MiG-23MLA is the MiG-23ML updated with better avionics.";
			
			pylonWeapons = new string[] {"AA-8","AA-7C"};
			pyloncount = new int[] {4,2};
			
			RadarName = "RP-23MLA";
			RadarAlt = 47000;
			
			UpdateVehicle();
			
		}
		
		public MiG_23MLA(bool init_object) : this()
		{
			_init = init_object;
		}
	}
}
