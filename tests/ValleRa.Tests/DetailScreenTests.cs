using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	// The detail screen runs on the static profile, settings and services: it shares the profile tests' collection.
	[Collection("Profile")]
	public class DetailScreenTests
	{
		// The game starts on a new device: the campaign's first year, the F-100A and a key, the store up. Then the profile holds
		// the level and keys given, as earlier missions leave them, and the year limit holds or is lifted.
		private static void Start(bool allYears, int level, int keys)
		{
			DebriefTests.StartNewDevice();
			PlayerProfile.SetKeyVal("DisableYearLimit", allYears);
			GameConfig.playerLevel = level;
			GameConfig.quk6jzny = keys;
			ScoreIntegrity.Store();
		}

		// Runs scene "DetailScreen", opened on the aircraft given as the player's last, as DebriefTests.Run does.
		private static List<string> Detail(string aircraft, params string[] taps)
		{
			PlayerProfile.last_used_aircraft = AircraftList.c65dj7tj(aircraft);
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
			Application.levelRequested = null;
			NativeCallbacks.log.Clear();
			return DebriefTests.Run(new GameObject("DetailScreen").AddComponent<DetailScreen>(), taps);
		}

		private static string Name(string aircraft)
		{
			return "\"" + AircraftList.s1b6zns0(aircraft).wnm1rm5c + "\"";
		}

		[Fact]
		public void BrowsingGoesRoundTheAircraftOfTheCampaignYearAndLeavingSavesTheChoice()
		{
			Start(false, 0, 1);
			List<string> frames = Detail("F-100A", "rightIcon@10", "leftIcon@20", "leftIcon@30", "backIcon@40");

			Assert.Contains(Name("F-100A"), frames[5]);
			Assert.Contains(Name("F9F8"), frames[15]);
			Assert.Contains(Name("F-100A"), frames[25]);
			Assert.Contains(Name("MiG-17F"), frames[35]);
			Assert.Equal("MainScreen", Application.levelRequested);
			Assert.Equal("MiG-17F", PlayerPrefs.GetString("PlayerAircraft"));
		}

		[Fact]
		public void StatsSheetShowsTheSelectedAircraftsDefinition()
		{
			Start(true, 0, 1);
			string sheet = Detail("F-4E")[12];
			foreach (string line in new string[] { "\"2\"", "\"29,910 lb\"", "\"45,210 lb\"", "\"23,740 lbf dry, 35,800 lbf AB\"", "\"0.79 at loaded weight\"",
				"\"Mach 2.08 at height, 733 kts SL\"", "\"58,000 ft\"", "\"8.50 g's\"", "\"530 ft2\"", "\"85.3 lb/ft2 at loaded weight\"",
				"\"1x 20mm M61A1 Vulcan cannon\"", "\"Heat-seeking missiles:\"", "\"4x AIM-9E Sidewinder\"", "\"4x AIM-7E Sparrow\"", "\"ECM pod, RWR\"", "\"4:00\"" })
			{
				Assert.Contains(line, sheet);
			}

			sheet = Detail("MiG-27")[12];
			Assert.Contains("\"Unguided rockets:\" (117,302 228x376)\nlabel \"64x 57mm rockets\"", sheet);
			Assert.Contains("\"Air-to-ground missiles:\" (117,322 228x376)\nlabel \"2x Kh-25 'AS-10 Karen'\"", sheet);
			Assert.DoesNotContain("Heat-seeking", sheet);
		}

		[Fact]
		public void KeysUnlockAnAircraftOnceThePlayersLevelIsReached()
		{
			Start(true, 0, 9);
			List<string> frames = Detail("F-4E", "lockIcon@10", "OK@12");
			Assert.Contains("label \"Level 3\"", frames[5]);
			Assert.Contains("box \"Reach level 3 to unlock the F-4E Phantom II.\"", frames[11]);
			Assert.DoesNotContain("box \"Reach", frames[13]);
			Assert.False(PurchaseManager.v7t8ty9g("F-4E"));

			Start(true, 3, 9);
			frames = Detail("F-4E", "lockIcon@10", "Unlock@12");
			Assert.DoesNotContain("label \"Level 3\"", frames[5]);
			Assert.Contains("box \"Unlock the F-4E Phantom II for 9 keys? You have 9.\"", frames[11]);
			Assert.Contains("button unlockIcon", frames[14]);
			Assert.True(PurchaseManager.v7t8ty9g("F-4E"));
			Restart.Forget();
			GameConfig.y39c1680(PlayerProfile.vdu0wbf5());
			PurchaseManager.z4p81vyt(PlayerProfile.qfi0k9x2(), false);
			Assert.Equal(0, GameConfig.quk6jzny);
			Assert.True(PurchaseManager.v7t8ty9g("F-4E"));
		}

		[Fact]
		public void GooglePlayRefusesThePurchaseAndTheAircraftStaysLocked()
		{
			Start(true, 0, 1);
			List<string> frames = Detail("Yak38M", "buyIcon@10");

			Assert.True(StartTests.Logged("billing: purchase of yak38m asked"));
			Assert.True(StartTests.Logged("alert \"Error\": Transaction Failed."));
			Assert.False(PurchaseManager.v7t8ty9g("Yak38M"));
			Assert.Contains("button buyIcon", frames[frames.Count - 1]);
		}

		[Fact]
		public void APurchaseThatTheStoreCompletesGrantsTheAircraft()
		{
			Start(true, 0, 1);
			NativeCallbacks.latency = 1000f;
			Detail("Yak38M", "buyIcon@10");
			Assert.Equal(GooglePlayStore.TransactionResult.Purchasing, GooglePlayStore.GetTransactionResult());

			GooglePurchase purchase = new GooglePurchase();
			purchase.productId = "yak38m";
			GoogleIABManager.purchaseSucceeded(purchase);
			List<string> frames = Detail("Yak38M");
			Assert.True(PurchaseManager.v7t8ty9g("Yak38M"));
			Assert.Contains("button unlockIcon", frames[10]);
			Assert.False(StartTests.Logged("Transaction Failed."));
		}

		[Fact]
		public void StartFliesTheCampaignMissionOrAnUnlockedAircraftsOwn()
		{
			Start(false, 0, 1);
			List<string> frames = Detail("F-100A", "startIcon@10");
			Assert.Equal("Europe1", Application.levelRequested);
			Assert.Contains("label \"Loading...\"", frames[frames.Count - 1]);
			Assert.Equal(2, NativeCallbacks.log.FindAll(delegate(string line) { return line == "engine: unused assets unloaded"; }).Count);
			Assert.Equal(0f, AdManager.e501z4tn());

			Start(true, 0, 1);
			Assert.Contains("button startIcon", Detail("F-100A")[10]);
			PurchaseManager.exx9p7v3("F-4E");
			Detail("F-4E", "unlockIcon@10");
			Assert.Equal("Europe1", Application.levelRequested);
			Assert.Equal("F-4E", PlayerPrefs.GetString("PlayerAircraft"));
		}

		[Fact]
		public void BackKeyClosesTheUnlockDialogFirstThenLoadsTheMainScreen()
		{
			Start(true, 0, 1);
			List<string> frames = Detail("F-4E", "lockIcon@10", "back@12", "back@20");

			Assert.Contains("box \"Reach level 3", frames[11]);
			Assert.DoesNotContain("box \"Reach level 3", frames[13]);
			Assert.True(frames.Count > 20);
			Assert.Equal("MainScreen", Application.levelRequested);
		}

		[Fact]
		public void PauseSavesTheChoiceAndComingBackFromAnOutsideScreenRestoresTheSound()
		{
			Start(false, 0, 1);
			SimpleMission.returnPending = true;
			AudioListener.volume = 0f;
			Detail("F-100A", "rightIcon@10", "pause@20");

			Assert.Null(Application.levelRequested);
			Assert.Equal("F9F8", PlayerPrefs.GetString("PlayerAircraft"));
			Assert.False(SimpleMission.returnPending);
			Assert.Equal(1f, AudioListener.volume);
		}

		[Fact]
		public void KeysDialogRefusesAnAircraftSoldOnGooglePlayAndTooFewKeys()
		{
			Start(true, 3, 8);
			foreach (string[] answer in new string[][] {
				new string[] { "Yak38M", "The {0} is sold on Google Play.", "OK" },
				new string[] { "F-15A", "Unlocking the {0} takes 9 keys. You have 8.", "OK" } })
			{
				liqp5wia aircraft = AircraftList.s1b6zns0(answer[0]);
				UnlockWithCash.Prepare(aircraft);
				GUI.drawn.Clear();
				UnlockWithCash.CreateDialog(aircraft).Show();
				Assert.StartsWith("box \"" + string.Format(answer[1], aircraft.wnm1rm5c) + "\"", GUI.drawn[0]);
				Assert.StartsWith("button " + answer[2], GUI.drawn[1]);
			}

			GameConfig.quk6jzny = 99;
			UnlockWithCash.Prepare(AircraftList.s1b6zns0("F-15A"));
			GUI.drawn.Clear();
			UnlockWithCash.CreateDialog(AircraftList.s1b6zns0("F-15A")).Show();
			Assert.Contains("You have 8.", GUI.drawn[0]);
			Assert.Equal(8, GameConfig.quk6jzny);
		}

		[Fact]
		public void AirToGroundMissilesAreTheCommandLockOnAfterLaunchAndAntiRadiationOnes()
		{
			foreach (string missile in new string[] { "AGM-12A", "AGM-65A", "AGM-45A", "AS-10", "AS-12MP" })
			{
				Assert.True(MissileGuidance.IsAirToGround(MissileCatalog.FindByName(missile)), missile);
			}
			foreach (string missile in new string[] { "AIM-9B", "AIM-9L", "AIM-7E", "AIM-120A", "SA-2B", "Rocket_57mm" })
			{
				Assert.False(MissileGuidance.IsAirToGround(MissileCatalog.FindByName(missile)), missile);
			}
		}
	}
}
