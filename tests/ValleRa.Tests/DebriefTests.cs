using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	// The debrief runs on the static profile, settings and services: it shares the profile tests' collection.
	[Collection("Profile")]
	public class DebriefTests
	{
		// The game starts on a new device (InitScreen). A new process has not disabled the store, as an earlier start without
		// network does for the rest of the process.
		internal static void StartNewDevice()
		{
			typeof(GooglePlayStore).GetField("isDisabled", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
			StartTests.StartAgain(false);
			StartTests.RunInitScreen(-1, 2f);
		}

		// The game starts on a new device, then a campaign mission in the F-100A leaves its result.
		internal static WorldManagerResults Fly(int kills, int score, bool killed)
		{
			StartNewDevice();
			WorldManagerResults result = new WorldManagerResults();
			result.f76qcvef = AircraftList.s1b6zns0("F-100A");
			result.kills = kills;
			result.crb02n2g = score;
			result.fkse1294 = killed;
			result.crashTimeMS = 185000;
			result.pwwg6893 = true;
			GameSession.q4elicbm = result;
			return result;
		}

		// Runs scene "DebriefScreen" as Run does.
		internal static List<string> RunDebrief(params string[] taps)
		{
			GameObject.all.RemoveAll(delegate(GameObject gameObject) { return !gameObject.keptOnLoad; });
			Application.levelRequested = null;
			NativeCallbacks.log.Clear();
			new GameObject("StarSound").AddComponent<AudioSource>().clip = new AudioClip();
			return Run(new GameObject("DebriefScreen").AddComponent<DebriefScreen>(), taps);
		}

		// Runs a scene's screen, its textures blank, as the engine does, ten frames a second, until it asks for a scene (at most
		// 30 s). A tap "name@frame" taps on that frame the button whose texture is name, the screen ("screen"), the back key
		// ("back"), or sends the game to the background and back ("pause"). Returns what each frame drew; the log holds what the
		// stand-ins did.
		internal static List<string> Run(MonoBehaviour screen, params string[] taps)
		{
			foreach (FieldInfo field in screen.GetType().GetFields())
			{
				if (field.FieldType == typeof(Texture2D))
				{
					Texture2D texture = new Texture2D();
					texture.name = field.Name;
					field.SetValue(screen, texture);
				}
			}
			StartTests.Send(screen, "Awake");
			StartTests.Send(screen, "Start");

			List<string> frames = new List<string>();
			for (int frame = 0; frame < 300 && Application.levelRequested == null; frame++)
			{
				Time.deltaTime = 0.1f;
				Time.time += 0.1f;
				Time.frameCount++;
				Input.keysUp.Clear();
				Input.touchCount = 0;
				GUI.tapped = null;
				foreach (string tap in taps)
				{
					string[] parts = tap.Split('@');
					if (int.Parse(parts[1]) == frame)
					{
						if (parts[0] == "back") Input.keysUp.Add(KeyCode.Escape);
						else if (parts[0] == "screen") Input.touchCount = 1;
						else if (parts[0] == "pause") Lifecycle(screen);
						else GUI.tapped = parts[0];
					}
				}
				NativeCallbacks.Deliver();
				StartTests.Send(screen, "Update");
				screen.ResumeCoroutines();
				GUI.drawn.Clear();
				StartTests.Send(screen, "OnGUI");
				frames.Add(string.Join("\n", GUI.drawn));
			}
			return frames;
		}

		private static void Lifecycle(MonoBehaviour screen)
		{
			foreach (object[] message in new object[][] { new object[] { "OnApplicationFocus", false }, new object[] { "OnApplicationPause", true },
				new object[] { "OnApplicationPause", false }, new object[] { "OnApplicationFocus", true } })
			{
				screen.GetType().GetMethod((string)message[0], BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { message[1] });
			}
		}

		private static int Occurrences(string frame, string text)
		{
			return frame.Split(new string[] { text }, StringSplitOptions.None).Length - 1;
		}

		private static f6e47232 Event(f6e47232.p18e8469 type, int timeMs, string aircraft, f13gimnr weapon)
		{
			f6e47232 missionEvent = new f6e47232();
			missionEvent.ez59q959 = type;
			missionEvent.n677d5gv = timeMs;
			missionEvent.tzwd456w = aircraft != null ? AircraftList.s1b6zns0(aircraft) : null;
			missionEvent.fa98en54 = weapon;
			return missionEvent;
		}

		[Fact]
		public void SuccessShowsImageStarsAndTextsThenTheButtonsAndAcceptLoadsTheMainScreen()
		{
			Fly(2, 350, false);
			List<string> frames = RunDebrief("acceptIcon@80");

			Assert.Contains("Saving data, please wait...", frames[0]);
			int image = frames.FindIndex(delegate(string frame) { return frame.Contains("successTex"); });
			int stars = frames.FindIndex(delegate(string frame) { return frame.Contains("bigStarEmptyTex"); });
			int texts = frames.FindIndex(delegate(string frame) { return frame.Contains("Mission score: 350\nMission kills: 2"); });
			int buttons = frames.FindIndex(delegate(string frame) { return frame.Contains("button acceptIcon"); });
			Assert.True(0 < image && image < stars && stars < texts && texts < buttons && buttons < 80);
			Assert.Equal(3, Occurrences(frames[79], "texture bigStarTex "));
			Assert.Equal(2, Occurrences(frames[79], "texture bigStarEmptyTex "));
			Assert.Contains("You've been promoted to Level 1!\nNew keys earned: 1", frames[79]);
			Assert.DoesNotContain("bg_red", frames[79]);
			Assert.Equal("MainScreen", Application.levelRequested);
			Assert.True(GameSession.ShowDebriefScreen);
			Assert.Equal("bg", GameSession.loadingScreenTexture.name);
		}

		[Fact]
		public void FailureShowsTheRedScreenWithoutStarsAndBackAtTheEndLoadsTheMainScreen()
		{
			Fly(0, 0, true);
			List<string> frames = RunDebrief("back@80");

			Assert.Contains("texture bg_red", frames[79]);
			Assert.Contains("failedTex", frames[79]);
			Assert.Equal(5, Occurrences(frames[79], "texture bigStarEmptyTex "));
			Assert.Contains("You were killed\nMission score: 0\nMission kills: 0", frames[79]);
			Assert.Contains("New keys earned: 0", frames[79]);
			Assert.Equal("MainScreen", Application.levelRequested);
			Assert.Equal("bg_red", GameSession.loadingScreenTexture.name);
		}

		[Fact]
		public void TapOrBackSkipsTheStagesToTheButtonsAtOnce()
		{
			Fly(1, 250, false);
			List<string> frames = RunDebrief("screen@10", "back@40");

			Assert.DoesNotContain("bigStarTex", frames[9]);
			Assert.Equal(2, Occurrences(frames[10], "texture bigStarTex "));
			Assert.Contains("Mission score: 250", frames[10]);
			Assert.Contains("button acceptIcon", frames[12]);
			Assert.Equal("MainScreen", Application.levelRequested);
			Assert.True(frames.Count < 50);
		}

		[Fact]
		public void DetailButtonShowsTheEventLogWithTimesAndReturnShowsTheResultsAgain()
		{
			WorldManagerResults result = Fly(1, 150, false);
			result.pvsh9y55.Add(Event(f6e47232.p18e8469.xvrco9o4, 41000, "MiG-17", null));
			result.pvsh9y55.Add(Event(f6e47232.p18e8469.n1756966, 88000, "MiG-17", FighterPlanforms.GetPlanformByName("37MM_N37D")));
			result.pvsh9y55.Add(Event(f6e47232.p18e8469.j0q5xxnc, 92000, "MiG-17", MissileCatalog.FindByName("AIM-9B")));
			List<string> frames = RunDebrief("detailIcon@80", "returnIcon@90", "acceptIcon@100");

			Assert.Contains("Mission Log:\n\n(0:41) Engaged enemy MiG-17 'Fresco-A'\n(1:28) Hit by 37mm N-37D cannon from MiG-17 'Fresco-A'"
				+ "\n(1:32) MiG-17 'Fresco-A' killed with AIM-9B Sidewinder\"", frames[85]);
			Assert.Contains("button returnIcon", frames[85]);
			Assert.DoesNotContain("Mission score", frames[85]);
			Assert.Contains("Mission score: 150", frames[95]);
			Assert.DoesNotContain("Mission Log", frames[95]);
		}

		[Fact]
		public void ResultsAreRecordedInTheProfileWithPromotionKeysAndTheMissionRecordAndSaved()
		{
			Fly(2, 600, true);
			RunDebrief("acceptIcon@80");

			Assert.Equal(600, GameConfig.b7i9l2r7);
			Assert.Equal(2, GameConfig.playerLevel);
			Assert.Equal(3, GameConfig.quk6jzny);
			Assert.Equal(600, sfmt24f8.nal6hj5s);

			StartTests.StartAgain(true);
			cfg6jc2m record = new cfg6jc2m();
			Assert.True(record.a7wk9obm(PlayerProfile.vdu0wbf5()));
			Assert.Equal(new int[] { 600, 2, 1, 1, 2, 185000 },
				new int[] { record.b7i9l2r7, record.playerLevel, record.r211ky64, record.oq42s16g, record.n2pk1762, record.a5w880x7 });
		}

		[Fact]
		public void KeysAreReadThroughTheScoreCheckWhichRestoresKeysRaisedInMemoryAndRefusesTheLeaderboard()
		{
			Fly(2, 350, false);
			GameConfig.quk6jzny = 40;
			List<string> frames = RunDebrief("acceptIcon@80");

			Assert.Contains("New keys earned: 1", frames[79]);
			Assert.Equal(2, GameConfig.quk6jzny);
			Assert.True(GameState.IsTampered);
			Assert.False(StartTests.Logged("LEADERBOARD_ID_HIGHSCORE"));
		}

		[Fact]
		public void CampaignAdvancesAYearAtFiveStarsAndEndsAfterItsLastYear()
		{
			Fly(5, 400, false);
			List<string> frames = RunDebrief("acceptIcon@80");
			Assert.Equal(4, Occurrences(frames[79], "texture bigStarTex "));
			Assert.Equal(1954, GameConfig.r1q73t6d);
			Assert.Equal(4, GameConfig.tvm02qdl);
			Assert.DoesNotContain("Campaign is advancing", frames[79]);

			Fly(1, 200, false);
			GameConfig.tvm02qdl = 3;
			frames = RunDebrief("acceptIcon@80");
			Assert.Equal(1955, GameConfig.r1q73t6d);
			Assert.Equal(0, GameConfig.tvm02qdl);
			Assert.Contains("Campaign is advancing to year 1955!", frames[79]);

			Fly(5, 500, false);
			GameConfig.r1q73t6d = 1979;
			frames = RunDebrief("acceptIcon@80");
			Assert.Contains("You've finished the Cold War 1954-79 campaign!", frames[79]);
			Assert.True(StartTests.Logged("achievement ACHIEVEMENT_ID_CAMP001 at 100%"));
		}

		[Fact]
		public void PlayGamesButtonsOpenTheLeaderboardAndAchievementsOnlyWhenOnlineAndTheScoresAreSubmitted()
		{
			Fly(2, 700, false);
			RunDebrief("gcLeaderboardIcon@70", "pause@80", "gcAchievementsIcon@90", "acceptIcon@110");
			Assert.True(StartTests.Logged("Play Games: score 700 on LEADERBOARD_ID_HIGHSCORE"));
			int leaderboard = NativeCallbacks.log.FindIndex(delegate(string line) { return line.Contains("leaderboard LEADERBOARD_ID_HIGHSCORE shown"); });
			int achievements = NativeCallbacks.log.FindIndex(delegate(string line) { return line.Contains("achievements shown"); });
			Assert.True(0 <= leaderboard && leaderboard < achievements);

			Application.internetReachability = NetworkReachability.NotReachable;
			try
			{
				Fly(2, 350, false);
				List<string> frames = RunDebrief("acceptIcon@80");
				Assert.DoesNotContain("gcLeaderboardIcon", string.Join("\n", frames));
			}
			finally
			{
				Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			}
		}

		[Fact]
		public void ComingBackFromAnOutsideScreenClearsItsOverlayAndTheSound()
		{
			Fly(2, 350, false);
			List<string> frames = RunDebrief("gcLeaderboardIcon@70", "pause@85", "acceptIcon@100");

			Assert.Contains("texture whiteTexture", frames[84]);
			Assert.DoesNotContain("texture whiteTexture", frames[86]);
			Assert.False(SimpleMission.returnPending);
			Assert.Equal(1f, AudioListener.volume);
		}

		[Fact]
		public void AfterAMissionAnInterstitialIsShownThroughTheMediatorButNeverForPremium()
		{
			Fly(0, 0, true);
			RunDebrief("acceptIcon@80");
			Assert.True(StartTests.Logged("AdMob: interstitial shown"));
			Assert.Equal(1, GameConfig.f1mv3w0d);
			Assert.Equal(1, sfmt24f8.w9slt9ve);

			Fly(0, 0, true);
			GameConfig.isPremium = true;
			RunDebrief("acceptIcon@80");
			Assert.False(StartTests.Logged("interstitial shown"));
			Assert.Equal(0, GameConfig.f1mv3w0d);
		}

		[Fact]
		public void AGoodMissionOfAReturningPlayerAsksForAReviewInstead()
		{
			Fly(2, 400, false);
			PlayerProfile.twtq9tn4 = false;
			GameConfig.r9kv3q51(2600);
			sfmt24f8.nal6hj5s = 1200;
			RunDebrief("acceptIcon@80");

			Assert.True(StartTests.Logged("review asked after 0 launches"));
			Assert.False(StartTests.Logged("interstitial shown"));
			Assert.True(sfmt24f8.k5498961);
		}

		[Fact]
		public void TheReviewButtonIsNotOfferedAgainOnceTaken()
		{
			WorldManagerResults result = Fly(2, 350, false);
			GameConfig.r9kv3q51(500);
			List<string> frames = RunDebrief("reviewIcon@80", "pause@85", "acceptIcon@100");
			Assert.Contains("button reviewIcon", frames[79]);
			Assert.True(StartTests.Logged("review asked"));

			StartTests.StartAgain(true);
			StartTests.RunInitScreen(-1, 2f);
			GameSession.q4elicbm = result;
			Assert.DoesNotContain("reviewIcon", string.Join("\n", RunDebrief("acceptIcon@80")));
		}

		[Fact]
		public void ReplayButtonNeedsTheSettingAReplayAndTheNetworkAndSharesTheMissionText()
		{
			Fly(2, 350, false);
			ReplayRecorder.jo2a015z = true;
			Assert.DoesNotContain("replayIcon", string.Join("\n", RunDebrief("acceptIcon@80")));

			Fly(2, 350, false);
			PlayerProfile.w35ko88e = true;
			ReplayRecorder.jo2a015z = true;
			int shared = ReplayRecorder.Shared;
			RunDebrief("replayIcon@70", "acceptIcon@90");
			Assert.Equal(shared + 1, ReplayRecorder.Shared);
			Assert.Equal("[Strike Fighters] F-100A Super Sabre scores 2 victories!", ReplayRecorder.Title);
			Assert.Equal("F-100A Super Sabre", ReplayRecorder.CustomKeys["Type"]);
			PlayerProfile.w35ko88e = false;
		}
	}
}
