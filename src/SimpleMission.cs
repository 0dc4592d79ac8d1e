using UnityEngine;

namespace ValleRa
{
	/// <summary>The scene director: the theme, the quit dialog that holds the screens while it is up, and the saves of
	/// the profile and of the purchases.</summary>
	public class SimpleMission
	{
		public static Texture2D tq5f82j4;	// white texture for untextured shapes
		public static bool c94w1ut3;	// a dialog is up
		public static bool inDialogMode;	// a screen's own dialog is up: the screen takes no back key or tap
		public static bool returnPending;	// an outside screen (Play Games, the review, a replay) was opened over the game
		public static string ReturnScreenLevel;	// the screen to come back to

		private static bool leavingScreen;

		/// <summary>Sets up the scene's HUD plane: its size and distance, scale and line width. No scene draws a HUD plane, so
		/// nothing is kept.</summary>
		public static void SetupScene(float Width, float Height, float Distance, float Scale, float LineWidth)
		{
		}

		/// <summary>The screen is left, for another scene or an outside screen.</summary>
		public static void SwitchToStartScreen()
		{
			leavingScreen = true;
		}

		/// <summary>Back to the screen's own state: no dialog, not leaving, the ad banner up again.</summary>
		public static void ResetState()
		{
			leavingScreen = false;
			inDialogMode = false;
			AdManager.Restore();
		}

		/// <summary>The game goes to the background: a mission in flight is paused, unless the game itself is leaving for an
		/// outside screen.</summary>
		public static void pause_ingame_menu_check()
		{
			if (GameSession.hu973f17 && !leavingScreen)
			{
				GameSession.r36n7b2p = true;
			}
		}

		/// <summary>Sets the GUI theme.</summary>
		public static void setTheme(GUISkin Skin)
		{
			GUI.skin = Skin;
		}

		/// <summary>Quits now, or asks the player first.</summary>
		public static void QuitApplication(bool Immediately)
		{
			if (Immediately)
			{
				Application.Quit();
			}
			else if (!c94w1ut3)
			{
				c94w1ut3 = true;
				UIViews.showMessage("Quit", "Quit the game?", "No", "Yes");
			}
		}

		public static void Update()
		{
			if (c94w1ut3 && UIViews.isAlertClosed())
			{
				c94w1ut3 = false;
				if (UIViews.getButtonPressed() == 1)
				{
					Application.Quit();
				}
			}
		}

		/// <summary>Dims the screen behind a dialog.</summary>
		public static void OnGUI()
		{
			if (c94w1ut3 && tq5f82j4 != null)
			{
				Color color = GUI.color;
				GUI.color = new Color(0f, 0f, 0f, 0.5f);
				GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), tq5f82j4, ScaleMode.StretchToFill, true);
				GUI.color = color;
			}
		}

		/// <summary>Saves the profile, and asks for a cloud save and sends the scores too.</summary>
		public static void vn794754(bool Cloud)
		{
			GameConfig.Save();
			PlayerProfile.trySavingProfile();
			if (Cloud)
			{
				PlayGamesService.RequestSave();
				ProgressSync.Submit();
			}
		}

		/// <summary>Grants a product bought on the store: the aircraft joins the owned list, saved now or marked to save.</summary>
		public static bool pj1h755d(string Id, bool SaveNow)
		{
			if (PurchaseManager.v7t8ty9g(Id))
			{
				return true;
			}
			if (!PurchaseManager.vdpfs610(Id))
			{
				return false;
			}
			PurchaseManager.hasChanges = true;
			if (SaveNow)
			{
				e2lx4488();
			}
			return true;
		}

		/// <summary>Takes back a product whose purchase did not go through.</summary>
		public static bool sn992z75(string Id, bool SaveNow)
		{
			bool removed = PurchaseManager.pm2t1a93(Id);
			if (removed && SaveNow)
			{
				e2lx4488();
			}
			return removed;
		}

		/// <summary>Saves the owned list and its header.</summary>
		public static void e2lx4488()
		{
			PlayerProfile.fh071h6y(PurchaseManager.x955puu9());
			PlayerProfile.n1tq9104(PurchaseManager.o8wuvx87());
			PlayerProfile.trySavingProfile();
		}

		/// <summary>Flies a mission outside the campaign: the aircraft named becomes the player's, and the mission's scene loads.</summary>
		public static void SwitchToNextScreen(string Id)
		{
			AircraftSelection.apply(AircraftList.c65dj7tj(Id));
			Application.LoadLevelAsync(CampaignScreens.NextLevel());
		}

		/// <summary>Sets whether the next scene boots into a mission in flight; the menus load theirs from outside one.</summary>
		public static void SetInGameBoot(bool InGame)
		{
			GameSession.hu973f17 = InGame;
		}
	}
}
