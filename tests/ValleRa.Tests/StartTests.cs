using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using GooglePlayGames;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	// The start runs through the static profile, settings and services: it shares the profile tests' collection.
	[Collection("Profile")]
	public class StartTests
	{
		// The billing plugin's listener outlives the scenes, as in the game.
		private static readonly GameObject listener = new GameObject("IABAndroidEventListener");

		static StartTests()
		{
			Send(listener.AddComponent<IABAndroidEventListener>(), "OnEnable");
		}

		internal static void Send(MonoBehaviour behaviour, string message)
		{
			behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);
		}

		// A new device, or the same one started again: the process's memory of the settings and of the sign-in is gone.
		internal static void StartAgain(bool keepSettings)
		{
			PlayGamesService.Disconnect();
			if (!keepSettings)
			{
				PlayerPrefs.ReadFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
			}
			Restart.Forget();
			PlayerProfile.twtq9tn4 = false;
			GameState.IsTampered = false;
		}

		// Runs scene "InitScreen" as the engine does, with the services answering after the latency given, until it asks for
		// a scene or the game quits; returns what was drawn. The back key is pressed on the frame given. The answers still due from
		// before come back first.
		internal static List<string> RunInitScreen(int backKeyFrame, float latency)
		{
			Time.time += 10000f;
			NativeCallbacks.Deliver();
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return gameObject != listener; });
			Application.levelRequested = null;
			Application.quitRequested = false;
			NativeCallbacks.latency = latency;
			NativeCallbacks.log.Clear();
			InitScreen screen = new GameObject("InitScreen").AddComponent<InitScreen>();
			Send(screen, "Awake");
			Send(screen, "Start");

			List<string> drawn = new List<string>();
			for (int frame = 0; frame < 3000 && Application.levelRequested == null && !Application.quitRequested; frame++)
			{
				Time.deltaTime = 0.1f;
				Time.time += 0.1f;
				Input.keysUp.Clear();
				if (frame == backKeyFrame)
				{
					Input.keysUp.Add(KeyCode.Escape);
				}
				NativeCallbacks.Deliver();
				Send(screen, "Update");
				screen.ResumeCoroutines();
				GUI.drawn.Clear();
				Send(screen, "OnGUI");
				drawn.AddRange(GUI.drawn);
			}
			return drawn;
		}

		internal static bool Logged(string text)
		{
			return NativeCallbacks.log.Exists(delegate(string line) { return line.Contains(text); });
		}

		private static int LastLogged(string text)
		{
			return NativeCallbacks.log.FindLastIndex(delegate(string line) { return line.Contains(text); });
		}

		[Fact]
		public void FirstLaunchWritesTheDefaultsStartsTheCampaignAndLoadsTheMainScreen()
		{
			StartAgain(false);
			List<string> drawn = RunInitScreen(-1, 2f);

			Assert.True(PlayerProfile.twtq9tn4);
			Assert.Equal("F-100A", PlayerPrefs.GetString("PlayerAircraft"));
			Assert.True(PlayerPrefs.HasKey("Code1"));
			Assert.Equal(1954, GameConfig.r1q73t6d);
			Assert.Equal(1, GameConfig.quk6jzny);
			Assert.Equal(System.Math.Max(0, AircraftList.c65dj7tj("F-100A")), PlayerProfile.last_used_aircraft);
			Assert.Contains(drawn, delegate(string line) { return line.Contains("Connecting to Google Play online store..."); });
			Assert.Equal("MainScreen", Application.levelRequested);
		}

		[Fact]
		public void ReturningPlayerGetsTheStoredProfileAndAircraftBack()
		{
			StartAgain(false);
			RunInitScreen(-1, 2f);
			GameConfig.tvm02qdl = 4;
			GameConfig.Save();
			PlayerProfile.SetString("PlayerAircraft", AircraftList.se6x990v(3));

			StartAgain(true);
			RunInitScreen(-1, 2f);
			Assert.False(PlayerProfile.twtq9tn4);
			Assert.Equal(4, GameConfig.tvm02qdl);
			Assert.Equal(3, PlayerProfile.last_used_aircraft);

			PlayerProfile.SetString("PlayerAircraft", "no such aircraft");
			StartAgain(true);
			RunInitScreen(-1, 2f);
			Assert.Equal(System.Math.Max(0, AircraftList.c65dj7tj("F-100A")), PlayerProfile.last_used_aircraft);
		}

		[Fact]
		public void StoreCheckRestoresPurchasesOrGoesOnWithoutTheStore()
		{
			StartAgain(false);
			listener.name = "gone";
			GooglePlayStore.Initialize();
			listener.name = "IABAndroidEventListener";
			Assert.True(GooglePlayStore.HasConnectionFailed());

			NativeCallbacks.latency = 0f;
			NativeCallbacks.log.Clear();
			GooglePlayStore.Initialize();
			Application.internetReachability = NetworkReachability.NotReachable;
			NativeCallbacks.Deliver();
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			NativeCallbacks.Deliver();
			Assert.True(Logged("billing: inventory asked for f_4ej"));
			Assert.True(Logged("billing: inventory query failed"));
			Assert.True(GooglePlayStore.IsConnected());
			Assert.False(GooglePlayStore.IsStoreReady());
			GoogleIAB.noBilling = true;
			GooglePlayStore.Initialize();
			GoogleIAB.noBilling = false;
			NativeCallbacks.Deliver();
			Assert.True(GooglePlayStore.HasConnectionFailed());

			PurchaseManager.z4p81vyt(string.Empty, false);
			string aircraft = AircraftList.se6x990v(0);
			GooglePlayStore.Initialize();
			NativeCallbacks.Deliver();
			Assert.True(GooglePlayStore.IsConnected());
			Assert.False(GooglePlayStore.IsStoreReady());
			GooglePurchase purchase = new GooglePurchase();
			purchase.productId = aircraft.ToLower().Replace('-', '_');
			GoogleIABManager.queryInventorySucceeded(new List<GooglePurchase>(new GooglePurchase[] { purchase }), new List<GoogleSkuInfo>(new GoogleSkuInfo[] { new GoogleSkuInfo() }));
			Assert.True(GooglePlayStore.IsStoreReady());
			GameSession.update();
			Assert.True(PurchaseManager.v7t8ty9g(aircraft));
			Assert.True(PlayerPrefs.HasKey("Code3"));

			Application.internetReachability = NetworkReachability.NotReachable;
			try
			{
				RunInitScreen(-1, 2f);
				Assert.True(Logged("Unable to connect to Google Play! In-app purchasing is disabled."));
				Assert.True(Logged("\"OK\" pressed"));
				Assert.False(GooglePlayStore.IsStoreReady());
				Assert.False(PlayerProfile.PlayGamesEnabled);
				Assert.Equal("MainScreen", Application.levelRequested);
			}
			finally
			{
				Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			}

			RunInitScreen(-1, 1000f);
			Assert.True(Logged("In-app purchasing is disabled."));
			Assert.Null(Application.levelRequested);
		}

		[Fact]
		public void FailedSignInIsShownUntilDismissedAndTheGameGoesOnOffline()
		{
			StartAgain(false);
			PlayGamesPlatform.signInSucceeds = false;
			try
			{
				RunInitScreen(-1, 2f);
			}
			finally
			{
				PlayGamesPlatform.signInSucceeds = true;
			}
			Assert.InRange(LastLogged("Unable to sign into Google Play Games!"), 0, LastLogged("\"OK\" pressed"));
			Assert.False(PlayGamesService.IsSignedIn());
			Assert.False(PlayerProfile.PlayGamesEnabled);
			Assert.Equal("MainScreen", Application.levelRequested);
		}

		private static liqp5wia AircraftOfEra(int first, int last)
		{
			for (int index = 0; index < AircraftList.f7200dak(); index++)
			{
				liqp5wia aircraft = AircraftList.AtIndex(index);
				if (aircraft.pec09tgt >= first && aircraft.pec09tgt <= last)
				{
					return aircraft;
				}
			}
			return null;
		}

		[Fact]
		public void HighScoresAreReportedByEraAfterSignInWhenPlausible()
		{
			StartAgain(false);
			GameConfig.y39c1680(string.Empty);
			ScoreIntegrity.Initialise();
			GameConfig.r9kv3q51(5000);
			GameSession.q4elicbm = new WorldManagerResults();
			GameSession.q4elicbm.crb02n2g = 4000;
			GameSession.q4elicbm.f76qcvef = AircraftOfEra(1900, 1959);
			NativeCallbacks.latency = 0f;
			NativeCallbacks.log.Clear();
			PlayGamesService.Connect();
			NativeCallbacks.Deliver();
			PlayGamesService.Poll();
			PlayGamesService.Poll();
			Assert.True(Logged("score 5000 on LEADERBOARD_ID_HIGHSCORE"));
			Assert.True(Logged("score 4000 on LEADERBOARD_ID_HIGH01"));
			Assert.Equal(4000, PlayerProfile.gdt4t959("HighScore1"));

			NativeCallbacks.log.Clear();
			GameConfig.b7i9l2r7 = 999990;
			GameSession.q4elicbm.crb02n2g = 4100;
			ProgressSync.Submit();
			Assert.True(GameState.IsTampered);
			Assert.False(Logged("LEADERBOARD_ID_HIGHSCORE"));
			Assert.True(Logged("score 4100 on LEADERBOARD_ID_HIGH01"));

			NativeCallbacks.log.Clear();
			GameSession.q4elicbm.crb02n2g = 3900;
			ProgressSync.Submit();
			GameSession.q4elicbm.f76qcvef = AircraftOfEra(1960, 1969);
			GameSession.q4elicbm.crb02n2g = 5010;
			ProgressSync.Submit();
			Assert.False(Logged("LEADERBOARD_ID_HIGH0"));
			GameSession.q4elicbm.crb02n2g = 5000;
			ProgressSync.Submit();
			Assert.True(Logged("score 5000 on LEADERBOARD_ID_HIGH02"));

			NativeCallbacks.log.Clear();
			PlayGamesService.Disconnect();
			ProgressSync.Submit();
			Assert.False(Logged("score"));
		}

		[Fact]
		public void NativeAlertsAndPromptsGiveBackTheButtonAndText()
		{
			NativeCallbacks.latency = 0f;
			UIViews.Init();
			EtceteraAndroid.answer = "No";
			UIViews.showMessage("Quit", "Quit the game?", "No", "Yes");
			Assert.False(UIViews.isAlertClosed());
			NativeCallbacks.Deliver();
			Assert.True(UIViews.isAlertClosed());
			Assert.Equal(0, UIViews.getButtonPressed());

			EtceteraAndroid.answer = "Yes";
			UIViews.showMessage("Quit", "Quit the game?", "No", "Yes");
			NativeCallbacks.Deliver();
			Assert.Equal(1, UIViews.getButtonPressed());
			EtceteraAndroid.answer = "back";
			UIViews.showMessage("Quit", "Quit the game?", "No", "Yes");
			NativeCallbacks.Deliver();
			Assert.True(UIViews.isAlertClosed());
			Assert.Equal(0, UIViews.getButtonPressed());

			EtceteraAndroid.answer = null;
			UIViews.showPrompt("Pilot", "Your name?", "name", "Ace", "Cancel", "OK");
			NativeCallbacks.Deliver();
			Assert.Equal(1, UIViews.getButtonPressed());
			Assert.Equal("Ace", UIViews.getText());
			EtceteraAndroid.answer = "Cancel";
			UIViews.showPrompt("Pilot", "Your name?", "name", "Ace", "Cancel", "OK");
			NativeCallbacks.Deliver();
			Assert.True(UIViews.isAlertClosed());
			Assert.Equal(0, UIViews.getButtonPressed());
			EtceteraAndroid.answer = null;
		}

		[Fact]
		public void BackKeyOnTheTitleAsksToQuit()
		{
			StartAgain(false);
			EtceteraAndroid.answer = "No";
			RunInitScreen(5, 2f);
			Assert.True(Logged("Quit the game?"));
			Assert.False(Application.quitRequested);
			Assert.Equal("MainScreen", Application.levelRequested);

			EtceteraAndroid.answer = "Yes";
			RunInitScreen(5, 2f);
			EtceteraAndroid.answer = null;
			Assert.True(Application.quitRequested);
			Assert.Null(Application.levelRequested);
		}
	}
}
