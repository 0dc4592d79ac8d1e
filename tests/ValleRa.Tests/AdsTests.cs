using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	// The ads, help messages and replay run on the static profile, settings and services: they share the profile tests' collection.
	[Collection("Profile")]
	public class AdsTests
	{
		private static readonly FieldInfo networks = typeof(f25818jr).GetField("networks", BindingFlags.Static | BindingFlags.NonPublic);

		// A new process leaves the title: the ad manager is set up and the mediator preloads from new network adapters (the
		// last process's let go of their listeners), the networks answering at once.
		private static void Preload()
		{
			foreach (j6lh97na network in (j6lh97na[])networks.GetValue(null) ?? new j6lh97na[0])
			{
				network.gq6rc31y();
			}
			networks.SetValue(null, null);
			NativeCallbacks.latency = 0f;
			AdManager.jezdk34l();
			f25818jr.mi91rwmt(6);
			f25818jr.n62z81kf();
			Answer();
			NativeCallbacks.log.Clear();
		}

		private static void Answer()
		{
			for (int i = 0; i < 10; i++)
			{
				NativeCallbacks.Deliver();
			}
		}

		[Fact]
		public void MediatorPreloadsShowsTheReadyInterstitialAndPreloadsAgainOnceItCloses()
		{
			Preload();
			Assert.True(f25818jr.gv051f5c());

			f25818jr.u8915880(false);
			Assert.Equal(new List<string> { "AdMob: interstitial shown" }, NativeCallbacks.log);
			Assert.False(f25818jr.gv051f5c());

			Answer();
			Assert.True(f25818jr.gv051f5c());

			AdMobAndroid.tapped = true;
			f25818jr.u8915880(false);
			AdMobAndroid.tapped = false;
			Assert.False(f25818jr.gv051f5c());
			Answer();
			Assert.True(f25818jr.gv051f5c());
		}

		[Fact]
		public void MediatorMovesToTheNextNetworkWhenOneFailsAndHearsAppLovinThroughItsListener()
		{
			AdMobAndroid.noFill = HeyzapAds.noFill = true;
			try
			{
				new GameObject("AppLovinEventManager").AddComponent<AppLovinEventManager>();
				Preload();
				f25818jr.u8915880(false);
				Assert.Equal(new List<string> { "AppLovin: interstitial shown" }, NativeCallbacks.log);

				AppLovin.noFill = true;
				Answer();
				NativeCallbacks.log.Clear();
				f25818jr.u8915880(false);
				Assert.Equal(new List<string> { "Amazon: interstitial shown" }, NativeCallbacks.log);

				EasyAmazonAdsManager.noFill = true;
				Answer();
				Assert.False(f25818jr.gv051f5c());
				Assert.True(((j6lh97na[])networks.GetValue(null))[3].fu1p12lw);
			}
			finally
			{
				AdMobAndroid.noFill = HeyzapAds.noFill = AppLovin.noFill = EasyAmazonAdsManager.noFill = false;
			}
		}

		[Fact]
		public void BannerTakesItsHeightFromTheLayoutUnlessPremiumOrCovered()
		{
			GameConfig.y39c1680(string.Empty);
			AdManager.jezdk34l();
			AdManager.Restore();
			ScreenAdjuster.ApplyLayout(false);
			Assert.Equal(Screen.height - 50f, ScreenAdjuster.AdjustRect(new Rect(0f, 0f, 480f, 320f)).height);

			NativeCallbacks.log.Clear();
			AdManager.Suspend();
			AdManager.Refresh();
			Assert.Equal(0f, AdManager.e501z4tn());
			SimpleMission.ResetState();
			Assert.Equal(50f, AdManager.e501z4tn());
			Assert.Equal(new List<string> { "AdMob: banner hidden", "AdMob: banner shown" }, NativeCallbacks.log);

			GameConfig.isPremium = true;
			AdManager.Restore();
			Assert.Equal(0f, AdManager.e501z4tn());
			GameConfig.y39c1680(string.Empty);
		}

		[Fact]
		public void AdBoxAsksForAReviewOnTheFrameAfterItShowsButNotForPremium()
		{
			GameConfig.y39c1680(string.Empty);
			NativeCallbacks.log.Clear();
			Ads ads = new Ads(null, null, 1f, 1f, TextAnchor.MiddleCenter, default(ButtonLayout.Position));
			ads.StartRegistering();
			Assert.False(ads.ShowAdBox());

			SimpleMission.c94w1ut3 = true;
			try
			{
				Assert.True(ads.ShowAdBox());
				ads.Update();
				Assert.Empty(NativeCallbacks.log);
				Time.frameCount++;
				ads.Update();
				Assert.True(StartTests.Logged("review asked"));
				Assert.True(GameState.shouldShowInter);
				Assert.True(Config.AdBoxShown);

				GameConfig.isPremium = true;
				Assert.False(new Ads(null, null, 1f, 1f, TextAnchor.MiddleCenter, default(ButtonLayout.Position)).ShowAdBox());
			}
			finally
			{
				SimpleMission.c94w1ut3 = false;
				GameConfig.y39c1680(string.Empty);
			}
		}

		[Fact]
		public void MenuTransitionsSlideIntoPlaceAndFade()
		{
			ScreenAdjuster.ApplyLayout(true);
			Time.deltaTime = 0.1f;
			MenuSlidingTextBox text = new MenuSlidingTextBox("Hello", new Rect(40f, 10f, 400f, 60f), 0.5f, Color.white, false);
			MenuScreenOpenFader fader = new MenuScreenOpenFader();
			PreUnityFader preFader = new PreUnityFader();
			List<float> positions = new List<float>();
			int frames = 0;
			for (; frames < 50 && !text.IsStopped(); frames++)
			{
				text.Update(0.1f);
				preFader.Update();
				GUI.drawn.Clear();
				text.OnGUI();
				positions.Add(GUI.drawn.Count > 0 ? float.Parse(GUI.drawn[1].Split('(')[1].Split(',')[0]) : float.NaN);
			}
			float place = (float)System.Math.Round(ScreenAdjuster.AdjustX(40f));
			Assert.True(text.IsStopped());
			Assert.Equal(place, positions[positions.Count - 1]);
			Assert.True(float.IsNaN(positions[3]) && positions[6] < 0f);
			Assert.Contains(positions, delegate(float x) { return x > place; });
			Assert.True(fader.Update() == false && Config.IsPreUnityFading);
			for (int i = 0; i < 10; i++) fader.Update();
			Assert.True(fader.Update());
			Assert.Equal(0f, BackgroundHelper.BackgroundAlpha);
			preFader.FinishOut();
			Assert.False(Config.IsPreUnityFading);

			Texture2D background = new Texture2D();
			background.name = "loadingBackground";
			Loading.audioHolder = new GameObject("LoadingSound");
			Loading.audioHolder.AddComponent<AudioSource>().clip = new AudioClip();
			PlayerProfile.MasterVolume = 0.5f;
			Loading loading = new Loading(background, new Texture2D(), new Rect(0f, 0f, 480f, 320f), 0.25f, true);
			for (int i = 0; i < 4; i++)
			{
				loading.Update(0.1f);
			}
			GUI.drawn.Clear();
			loading.OnGUI();
			Assert.Contains("loadingBackground", GUI.drawn[0]);
			Assert.True(Loading.audioHolder.audio.isPlaying);
			Assert.Equal(0.15f, Loading.audioHolder.audio.volume, 3);
		}

		[Fact]
		public void HelpMessagesShowOnceAndCloseAfterTheirTime()
		{
			GameConfig.y39c1680(string.Empty);
			GameConfig.tvm02qdl = 2;
			HelpMessages help = new HelpMessages();
			MessageInfo message = help.CheckHelpMessage3();
			Assert.NotNull(message);
			Assert.True(PlayerProfile.GetBool("Help3Shown"));
			Assert.Null(help.CheckHelpMessage3());

			Time.deltaTime = 1f;
			int clips = HUDClipControl.Clips;
			int frames = 0;
			while (!message.Update() && frames < 30)
			{
				GUI.drawn.Clear();
				message.Draw();
				Assert.StartsWith("label \"Score 5 kills to progress to the next year", GUI.drawn[1]);
				frames++;
			}
			Assert.Equal(18, frames);
			Assert.True(message.HasBeenClicked());
			Assert.Equal(clips - 1, HUDClipControl.Clips);
		}

		[Fact]
		public void FinishedCampaignMessageOnlyOnceTheCampaignIsComplete()
		{
			GameConfig.y39c1680(string.Empty);
			g3i2g4x1.m763c153("Europe1");
			GameConfig.r1q73t6d = 1960;
			HelpMessages help = new HelpMessages();
			Assert.Null(help.CheckHelpMessage4());

			GameConfig.r1q73t6d = 1980;
			MessageInfo message = help.CheckHelpMessage4();
			Assert.NotNull(message);
			GUI.drawn.Clear();
			message.Draw();
			Assert.Contains(GUI.drawn, delegate(string line) { return line.Contains("You've finished the campaign!"); });
			GameConfig.y39c1680(string.Empty);
		}

		[Fact]
		public void SpinnerTurnsThroughItsTwelveFrames()
		{
			Time.deltaTime = 0.1f;
			for (int i = 0; i < 12; i++)
			{
				Resources.folder["spinner" + i] = new Texture2D();
				Resources.folder["spinner" + i].name = "spinner" + i;
			}
			Spinner.Show();
			List<string> names = new List<string>();
			for (int i = 0; i < 15; i++)
			{
				GUI.drawn.Clear();
				Spinner.Draw();
				string name = GUI.drawn[0].Split(' ')[1];
				if (!names.Contains(name)) names.Add(name);
				Spinner.Update();
			}
			Assert.Equal(12, names.Count);
			Assert.Equal("spinner0", names[0]);
			Assert.Equal("spinner11", names[11]);

			Spinner.Hide();
			GUI.drawn.Clear();
			Spinner.Draw();
			Assert.Empty(GUI.drawn);
		}

		[Fact]
		public void ReplayQualityFollowsThePlayersScore()
		{
			int[][] cases = new int[][] { new int[] { 5, 30000, 1 }, new int[] { 12, 300, 1 }, new int[] { 12, 1000, 4 }, new int[] { 12, 5000, 3 },
				new int[] { 12, 15000, 2 }, new int[] { 12, 25000, 1 } };
			foreach (int[] c in cases)
			{
				GameConfig.y39c1680(string.Empty);
				GameConfig.r211ky64 = c[0];
				GameConfig.b7i9l2r7 = c[1];
				ReplayRecorder.gi8d0k21();
				Assert.Equal(c[2], ReplayRecorder.Quality);
			}
			GameConfig.y39c1680(string.Empty);
		}
	}
}
