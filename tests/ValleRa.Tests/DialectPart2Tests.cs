using System;
using Xunit;

namespace ValleRa.Tests
{
	public class DialectPart2Tests
	{
		// the nation's name, and military thrust x its factor at Mach 0.5, each read under the dialect's own names (the aspect
		// ratio is in DialectPart1Tests)
		[Theory]
		[InlineData("F-14A", typeof(AircraftBuilder), "US Navy", 109871 * 1.017)]
		[InlineData("F-100A", typeof(FixedWingSupport), "USAF", 43147.8 * 0.975)]
		[InlineData("MiG-21PF", typeof(Fighter), "Soviet Union", 38736.3 * 0.975)]
		[InlineData("Lightning2A", typeof(JetPlane), "RAF", 112897.8 * 0.975)]
		[InlineData("F-5E", typeof(PlaneDefinition), "USAF", 31138 * 0.975)]
		[InlineData("MiG-21MF", typeof(PrefabEntity), "East Germany", 39913.1 * 0.975)]
		[InlineData("SeaHarrier1", typeof(Flightmodel), "Royal Navy", 95636.8 * 1.017)]
		[InlineData("F-8H", typeof(AircraftPerformance), "US Navy", 47596 * 0.975)]
		[InlineData("MiG-23MLD", typeof(MiG_23), "Soviet Union", 83846.9 * 0.975)]
		public void DialectAircraftAreListedWithTheirNationAndThrust(string code, Type dialect, string nation, double military)
		{
			liqp5wia aircraft = sxc1ihj3.s1b6zns0(code);
			Assert.IsAssignableFrom(dialect, aircraft);
			Assert.Equal(nation, k3xs0is5.kbo05y6o(aircraft.t88om52o));
			Assert.Equal(military, aircraft.r7y7k55s.Interpolate(0.5), 6);
		}

		// the variant's new missiles, by hand: 4 AIM-9B x 71.22; 4 x (MICA-IR 110 - Matra550-2 90); 2 x (AA-7C 250 - AA-7A 223)
		[Theory]
		[InlineData("F9F8_56", "F9F8", 284.88)]
		[InlineData("RafaleM_06", "RafaleM", 80)]
		[InlineData("MiG-23MLA", "MiG-23ML", 54)]
		public void UpgradeVariantsRecomputeWithTheirNewLoadout(string variant, string origin, double added)
		{
			Assert.Equal(added, sxc1ihj3.s1b6zns0(variant).izs6k2yl - sxc1ihj3.s1b6zns0(origin).izs6k2yl, 6);
		}
	}
}
