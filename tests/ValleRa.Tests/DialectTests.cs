using System;
using Xunit;

namespace ValleRa.Tests
{
	public class DialectTests
	{
		[Theory]
		// code name, span^2 / wing area as the dialect's data give them
		[InlineData("F-14B", 19.54 * 19.54 / 52.49)]           // AircraftExt
		[InlineData("F-104G", 6.69 * 6.69 / 18.22)]            // Aircraft, F-104 vocabulary
		[InlineData("MiG-29A", 11.36 * 11.36 / 38)]            // Aircraft, MiG vocabulary
		[InlineData("T-50", 14.0 * 14.0 / 78.8)]               // Aircraft, third vocabulary
		[InlineData("Typhoon4", 10.95 * 10.95 / 51.2)]         // Typhoon: the Typhoon F.2's data
		[InlineData("F-8J", 10.87 * 10.87 / 34.84)]            // AircraftBase
		[InlineData("NF-5A", 7.86 * 7.86 / 15.79)]             // AircraftData
		[InlineData("F-14A", 19.54 * 19.54 / 52.49)]           // AircraftBuilder
		[InlineData("F-100A", 11.81 * 11.81 / 35.77)]          // FixedWingSupport
		[InlineData("MiG-21PF", 7.15 * 7.15 / 23)]             // Fighter
		[InlineData("Lightning2A", 10.62 * 10.62 / 44.08)]     // JetPlane
		[InlineData("F-5E", 8.13 * 8.13 / 17.28)]              // PlaneDefinition
		[InlineData("MiG-21MF", 7.15 * 7.15 / 23)]             // PrefabEntity
		[InlineData("SeaHarrier1", 7.7 * 7.7 / 18.68)]         // Flightmodel
		[InlineData("F-8H", 10.87 * 10.87 / 34.84)]            // AircraftPerformance
		[InlineData("MiG-23MLD", 12.81 * 12.81 / 35.3)]        // MiG_23
		public void EachDialectIsListedWithItsDerivedValues(string code, double aspectRatio)
		{
			liqp5wia aircraft = AircraftList.AtIndex(AircraftList.c65dj7tj(code));
			Assert.Equal(code, aircraft.w644g5m0);
			Assert.Equal(aspectRatio, aircraft.h8kceg15, 9);
		}

		[Fact]
		public void NationsResolveToTheMasterNations()
		{
			Assert.Equal(k3xs0is5.vw7djewh.USN, AircraftList.s1b6zns0("F-14B").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.WGERMANY, AircraftList.s1b6zns0("F-104G").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.SOVIET_PVO, AircraftList.s1b6zns0("MiG-25P").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.RUSSIA_NEW, AircraftList.s1b6zns0("T-50").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.RAF, AircraftList.s1b6zns0("Typhoon4").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.USN, AircraftList.s1b6zns0("F-8J").t88om52o);
			Assert.Equal(k3xs0is5.vw7djewh.NETHERLANDS, AircraftList.s1b6zns0("NF-5A").t88om52o);
		}

		[Fact]
		public void TheMiGVocabularyNamesTheAltitudesAndCornerSpeedItsOwnWay()
		{
			liqp5wia mig27 = AircraftList.s1b6zns0("MiG-27");
			Assert.Equal(16800, mig27.x5rg5839);
			Assert.Equal(14630.4, mig27.uti9697r);
			Assert.Equal(639, mig27.cewt4ou1);
			liqp5wia su9 = AircraftList.s1b6zns0("Su-9");
			Assert.Equal(16760, su9.x5rg5839);
			Assert.Equal(13411.2, su9.uti9697r);
			Assert.Equal(177.12, su9.lk2762l7);
			Assert.Equal(12192, AircraftList.s1b6zns0("F-104G").uti9697r);
		}

		[Fact]
		public void DialectTablesAreTheDefinitionsTables()
		{
			// afterburner thrust 162780 N times the factor 1.071 at Mach 0.5
			Assert.Equal(162780 * 1.071, AircraftList.s1b6zns0("MiG-29A").m67fu56b.Interpolate(0.5), 6);
			// no afterburner: military thrust only; the altitude curve the data made itself
			liqp5wia yak38 = AircraftList.s1b6zns0("Yak38");
			Assert.Null(yak38.m67fu56b);
			Assert.Equal(59820.6 * 0.975, yak38.r7y7k55s.Interpolate(0.5), 6);
			Assert.Equal(0.98, yak38.ue842w53.Interpolate(0), 6);
		}

		[Fact]
		public void TheAntiAirMiG27IsAnAIOnlyFighterWithoutRocketPods()
		{
			liqp5wia mig27 = AircraftList.s1b6zns0("MiG-27");
			liqp5wia mig27aa = AircraftList.s1b6zns0("MiG-27_aa");
			Assert.False(mig27.c6729364 || mig27.s6r6p6tp);
			Assert.Equal("Rocket_57mm", mig27.uct3z70m);
			Assert.True(mig27aa.c6729364 && mig27aa.s6r6p6tp);
			Assert.Null(mig27aa.uct3z70m);
			Assert.Null(mig27aa.d341mh1m);
		}

		// the nation's name, and military thrust x its factor at Mach 0.5, each read under the dialect's own names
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
			liqp5wia aircraft = AircraftList.s1b6zns0(code);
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
			Assert.Equal(added, AircraftList.s1b6zns0(variant).izs6k2yl - AircraftList.s1b6zns0(origin).izs6k2yl, 6);
		}
	}
}
