using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	[Collection("Profile")]
	public class CampaignTests
	{
		[Fact]
		public void RequirementsAreTheOtherSideOfTheYear()
		{
			eqhxscf3 era = new eqhxscf3();
			List<k3xs0is5.vw7djewh> forWest = era.qtoil4br(AircraftList.s1b6zns0("F-4C"), 1965);
			Assert.Contains(k3xs0is5.vw7djewh.SOVIET, forWest);
			Assert.DoesNotContain(k3xs0is5.vw7djewh.USAF, forWest);
			Assert.Contains(k3xs0is5.vw7djewh.FRANCE, era.qtoil4br(AircraftList.s1b6zns0("MiG-17F"), 1966));
			List<k3xs0is5.vw7djewh> late = era.qtoil4br(AircraftList.s1b6zns0("MiG-17F"), 1967);
			Assert.Contains(k3xs0is5.vw7djewh.USAF, late);
			Assert.DoesNotContain(k3xs0is5.vw7djewh.FRANCE, late);
		}

		[Fact]
		public void OpponentsArePickedForTheYearOrNoneFits()
		{
			eqhxscf3 era = new eqhxscf3();
			liqp5wia player = AircraftList.s1b6zns0("F-4C");
			GameConfig.y39c1680(string.Empty);
			GameConfig.playerLevel = 2;
			List<k3xs0is5.vw7djewh> against = era.qtoil4br(player, 1965);
			liqp5wia opponent = AircraftList.AtIndex(m7fz3230.r3w972q2(player, against));
			Assert.Contains(opponent.t88om52o, against);
			Assert.InRange(opponent.pec09tgt, 1964, 1965);
			Assert.Equal(-1, m7fz3230.m41w891v(AircraftList.s1b6zns0("F-4E"), 1975, new List<k3xs0is5.vw7djewh> { k3xs0is5.vw7djewh.CHAD }));

			List<k3xs0is5.vw7djewh> allies = era.qtoil4br(AircraftList.s1b6zns0("MiG-17F"), 1963);
			int self = AircraftList.c65dj7tj("F-4C");
			for (int n = 0; n < 40; n++)
			{
				int pick = m7fz3230.d8n9ne0e(player, allies, self);
				liqp5wia ally = AircraftList.AtIndex(pick);
				Assert.NotEqual(self, pick);
				Assert.Contains(ally.t88om52o, allies);
				Assert.InRange(1963, ally.pec09tgt, ally.uw0oe8z6);
			}
		}

		[Fact]
		public void StartingTheCampaignSetsTheProfileOnce()
		{
			GameConfig.y39c1680(string.Empty);
			ScoreIntegrity.Initialise();
			g3i2g4x1.m763c153("Europe1");
			g3i2g4x1.x28lee07();
			Assert.Equal(1954, GameConfig.r1q73t6d);
			Assert.Equal("Europe1", GameConfig.anj05s6o);
			Assert.Equal(1, GameConfig.quk6jzny);
			Assert.True(GameConfig.c597486u);
			g3i2g4x1.x28lee07();
			Assert.Equal(1, GameConfig.quk6jzny);

			GameConfig.r1q73t6d = 1950;
			g3i2g4x1.k8mc6l70.b5cpd3ez();
			Assert.Equal(1954, GameConfig.r1q73t6d);
			GameConfig.r1q73t6d = 1965;
			Assert.True(g3i2g4x1.c8lwi8tc(AircraftList.s1b6zns0("F-4C")));
			Assert.False(g3i2g4x1.c8lwi8tc(AircraftList.s1b6zns0("F-15C")));
			Assert.False(g3i2g4x1.wog71hi2());
			GameConfig.r1q73t6d = 1980;
			Assert.True(g3i2g4x1.wog71hi2());
		}

		[Fact]
		public void EraTextsListTheAircraftOfTheYear()
		{
			g3i2g4x1.m763c153("Europe1");
			AircraftList.Build(-1, true, 0);
			Assert.Equal("----- Aircraft available in 1954: -----\nF-100A Super Sabre, F9F-8 Cougar, Hunter F.1, Hunter F.2, MiG-17 'Fresco-A', MiG-17F 'Fresco-C', MiG-17PF 'Fresco-D'.", g3i2g4x1.e5qwdrpb(1954));
			Assert.Equal("----- New aircraft available in 1975: -----\nF-5E Tiger II, MiG-27 'Flogger-D', Yak-36M 'Forger-A'.\n\n----- Aircraft upgraded in 1975: -----\nF-4D Phantom II, F-4E Phantom II, F-4K Phantom FG.1, F-4M Phantom FGR.2, Mirage IIIC, Mirage IIIE, Mirage 5F.", g3i2g4x1.e5qwdrpb(1975));
			Assert.Equal("----- New aircraft available in 1966: -----\nF-4D Phantom II, F-4J Phantom II, Lightning F.6.\n\n----- Aircraft upgraded in 1966: -----\nF-104C Starfighter, F-105D Thunderchief.", g3i2g4x1.e5qwdrpb(1966));
		}

		[Fact]
		public void OwnedListIsStoredAsCodesAndReadBack()
		{
			PurchaseManager.z4p81vyt("F-4C\tMiG-17F\t", true);
			Assert.Equal("k4\th4\t", PlayerProfile.qfi0k9x2());
			Assert.NotEqual("k4\th4\t", PlayerPrefs.GetString("Code3"));
			Assert.True(PurchaseManager.exx9p7v3("F-15C"));
			Assert.False(PurchaseManager.exx9p7v3("f-15c"));
			Assert.False(PurchaseManager.exx9p7v3("No such aircraft"));
			Assert.Equal("k4\th4\tc7\t", PurchaseManager.o8wuvx87());

			PurchaseManager.z4p81vyt("x", false);
			Assert.Equal(3, PurchaseManager.sv870644());
			Restart.Forget();
			PurchaseManager.z4p81vyt(PlayerProfile.qfi0k9x2(), false);
			Assert.Equal(2, PurchaseManager.sv870644());
			Assert.True(PurchaseManager.v7t8ty9g("mig-17f"));
			Assert.False(PurchaseManager.v7t8ty9g("F-15C"));
		}
	}
}
