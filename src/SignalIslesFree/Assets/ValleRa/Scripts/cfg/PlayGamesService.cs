using UnityEngine;

using System;
using System.Collections.Generic;


namespace ValleRa
{
	/// <summary>
	/// Provides Google Play Games functionality.
	/// </summary>
	public class PlayGamesService
	{
        #region API methods


        /// <summary>
        /// Connects to Google Play Games and loads the cloud save if it is active.
        /// </summary>
        public static void Connect()
		{
			callGuard.Enter();

			try
			{
				refreshSyncState = true;
				BeginConnect();
			}
			catch
			{
			}

			if (Application.internetReachability == NetworkReachability.NotReachable)
			{
				cloudActive = false;
			}

			if (cloudActive)
			{
				CloudSave.Load();
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Signs out and resets the pending state.
		/// </summary>
		public static void Disconnect()
		{
			callGuard.Enter();

			try
			{
				SignOut();
			}
			catch
			{
			}

			if (cloudActive)
			{
				CloudSave.Unload();
				cloudActive = false;
			}

			loadRequested = false;
			syncRequested = false;
			signedIn = false;

            PendingAction = false;

			callGuard.Exit();
		}


		/// <summary>
		/// Account is signed in.
		/// </summary>
		/// <returns><c>true</c>, if the account is signed in, <c>false</c> otherwise.</returns>
		public static bool IsSignedIn()
		{
			callGuard.Enter();

			bool result = IsAuthenticated();

			callGuard.Exit();

			return result;
		}


		/// <summary>
		/// Indicates whether the service is connected.
		/// </summary>
		/// <returns><c>true</c>, if connected, <c>false</c> otherwise.</returns>
		public static bool IsConnected()
		{
			callGuard.Enter();

			bool result = IsOnline();

			callGuard.Exit();

			return result;
		}


		/// <summary>
		/// Gets a value indicating whether the last sign-in attempt failed.
		/// </summary>
		/// <returns><c>true</c>, if the last sign-in attempt failed, <c>false</c> otherwise.</returns>
		public static bool DidSignInFail()
		{
			bool failed = false;

			callGuard.Enter();

			if (signInFailed)
			{
				RecoverSignIn();
			}

			failed = signInFailed;

			callGuard.Exit();
			return failed;
		}


		/// <summary>
		/// Marks the progress as not yet synchronised.
		/// </summary>
		public static void InvalidateProgress()
		{
			callGuard.Enter();

			progressSynced = false;

			callGuard.Exit();
		}


		/// <summary>
		/// Submits the specified score to the high score leaderboard.
		/// </summary>
		/// <param name="score">Score.</param>
		public static void SubmitHighScore(long score)
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ReportHighScore(score);
				}
				else
				{
					progressSynced = false;
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Submits the specified score to the specified leaderboard.
		/// </summary>
		/// <param name="leaderboardKey">String identifier for the leaderboard.</param>
		/// <param name="score">The new score to be submitted.</param>
		public static void SubmitScore(string leaderboardKey, long score)
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ReportScore(leaderboardKey, score);
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Shows the high score leaderboard.
		/// </summary>
		public static void ShowHighScoreLeaderboard()
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ShowDefaultLeaderboard();
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Shows the selected leaderboard.
		/// </summary>
		/// <param name="leaderboardKey">Leaderboard key.</param>
		public static void ShowLeaderboard(string leaderboardKey)
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ShowSelectedLeaderboard(leaderboardKey);
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Reports progress of the specified achievement.
		/// </summary>
		/// <param name="achievementKey">Achievement key.</param>
		/// <param name="progress">Progress between 0 and 1, clamped.</param>
		public static void ReportAchievement(string achievementKey, float progress)
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					UnlockAchievement(achievementKey, ValleRa.Math.Misc.Clamp<float>(0f, 1f, progress));
				}
				else
				{
					progressSynced = false;
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Shows additional service UI.
		/// </summary>
		public static void ShowExtras()
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ShowExtrasUI();
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		/// <summary>
		/// Shows the standard achievements UI.
		/// </summary>
		public static void ShowAchievements()
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					ShowAchievementsUI();
				}
			}
			catch
			{
			}

			callGuard.Exit();
		}


		public static bool Poll()
		{
			callGuard.Enter();

			bool result = false;

			bool loadPending = false;
			bool syncPending = false;

			if (signedIn)
			{
				if (Application.internetReachability != NetworkReachability.NotReachable && IsAuthenticated())
				{
					loadPending = loadRequested;
					syncPending = syncRequested;

					if (syncRequested)
					{
						progressSynced = true;
					}
				}
				else
				{
					SignOut();
					signedIn = false;
				}
			}

			loadRequested = false;
			syncRequested = false;

			callGuard.Exit();

			#region Handle events

			try
			{
				if (loadPending)
				{
					CloudSave.Load();
				}


				if (syncPending)
				{
					ProgressSync.Submit();
				}
			}
			catch
			{
			}

			if (signedIn)
			{
				if (!CloudReady)
				{
					CloudReady = CloudSave.Initialise();
				}


				if (saveRetryPending && !CloudSave.IsBusy())
				{
					StartCloudSave();
					saveRetryPending = false;
				}
			}
			else
			{
				CloudReady = true;
			}

			#endregion


			result = CloudSave.Poll();

			if (result)
			{
				syncRequested = true;
			}

			return result;
		}


		public static bool Commit()
		{
			bool result = false;

			callGuard.Enter();

			if (saveRetryPending)
			{
				saveRetryPending = false;
			}
			else
			{
				try
				{
					if (Application.internetReachability != NetworkReachability.NotReachable)
					{
						result = WriteCloudSave();
					}
				}
				catch
				{
				}
			}

			signInFailed = false;
			callGuard.Exit();

			return result;
		}


		public static void RequestSave()
		{
			callGuard.Enter();

			try
			{
				if (signedIn)
				{
					if (!CloudSave.IsBusy())
					{
						StartCloudSave();
					}
					else
					{
						saveRetryPending = true;
					}
				}
			}
			catch
			{
			}

			signInFailed = false;
			callGuard.Exit();
		}



		#endregion


		#region Exposed common attributes


		public const float FLOAT_SOMETHING = 90f;

		public const string SigningInMessage = "Signing into Google Play Games...";
		public const string SignInFailedMessage = "Unable to sign into Google Play Games!";


		#pragma warning disable 0164

		public const bool DEBUG = true;

		public const bool STORE_BY_NAME = false;

		#pragma warning restore 0164

		#endregion


		#region Private attributes

		private const string HighScoreLeaderboardId = "LEADERBOARD_ID_HIGHSCORE";

		private static readonly CallGuard callGuard;

		#endregion


		#region Object status attributes


		public static bool WasEnabled;

		public static bool HadError;

		/// <summary>
		/// Indicates whether the cloud save is ready.
		/// </summary>
		public static bool CloudReady;

		/// <summary>
		/// Indicates whether a sign-in has been attempted.
		/// </summary>
		public static bool SignInAttempted;

		/// <summary>
		/// Indicates whether the account is signed in.
		/// </summary>
		private static bool signedIn;

		/// <summary>
		/// Indicates whether the last sign-in attempt failed.
		/// </summary>
		private static bool signInFailed;

		/// <summary>
		/// Indicates whether the progress has been synchronised.
		/// </summary>
		private static bool progressSynced;

		private static bool cloudActive;

		/// <summary>
		/// Cloud load requested; handled within Poll().
		/// </summary>
		private static bool loadRequested;

		/// <summary>
		/// Progress synchronisation requested; handled within Poll().
		/// </summary>
		private static bool syncRequested;

		private static bool refreshSyncState;

		/// <summary>
		/// Retry the save.
		/// </summary>
		private static bool saveRetryPending;

		private static bool platformActivated;

		private static bool platformSignedIn;

		private static Dictionary<string, string> translationLookup;

		private static Action<bool> signInCallback;
		private static Action<bool> signOutCallback;
		private static Action<bool> scoreCallback;
		private static Action<bool> achievementCallback;

        public static bool PendingAction = false;

		#endregion


		#region Private functions


		/// <summary>
		/// Starts the process of connecting.
		/// </summary>
		private static void BeginConnect()
		{
			signedIn = false;

			if (refreshSyncState)
			{
				progressSynced = GameState.SignedIn || PlayerProfile.PlayGamesEnabled;
			}

			refreshSyncState = false;

			loadRequested = false;
			syncRequested = false;


			try
			{
				if (Application.internetReachability != NetworkReachability.NotReachable)
				{
					SignIn();
				}
			}
			catch
			{
				signedIn = false;
			}

			if (signedIn != GameState.SignedIn)
			{
				GameState.SignedIn = signedIn;
				GameState.IsDirty = true;
			}
		}


		/// <summary>
		/// Handler for online status events.
		/// </summary>
		/// <param name="online">Whether reporting online or not.</param>
		private static void OnOnlineStatus(bool online)
		{
			return;
		}


		#region Android functions


		/// <summary>
		/// Sign into Google with cloud features.
		/// </summary>
		private static void SignIn()
		{
			SignInAttempted = true;

			if (!platformActivated)
			{
				var config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration
															.Builder().EnableDeprecatedCloudSave().EnableSavedGames().Build();

				GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);

				GooglePlayGames.PlayGamesPlatform.Activate();
				platformActivated = true;
			}


			if (!platformSignedIn)
			{
				Social.localUser.Authenticate((bool success) => {
					if (success)
					{
						OnAuthenticated();
					}
					else
					{
						OnAuthenticationFailed();
					}
				});

				BuildIdLookup();
			}
		}


		/// <summary>
		/// Signs out Google with cloud features.
		/// </summary>
		private static void SignOut()
		{
			if (platformSignedIn)
			{
				CloudSave.Unload();

				GooglePlayGames.PlayGamesPlatform.Instance.SignOut();

				translationLookup = null;
				platformSignedIn = false;
			}
			translationLookup = null;
		}


		/// <summary>
		/// Determines whether the user has been signed into game services.
		/// </summary>
		private static bool IsAuthenticated()
		{
			return signedIn && Social.localUser.authenticated;
		}


		/// <summary>
		/// Activates online status if the user is authenticated but not yet marked signed in.
		/// </summary>
		private static void RecoverSignIn()
		{
			if (!signedIn && Social.localUser.authenticated)
			{
				ActivateOnline();
			}
		}


		/// <summary>
		/// Activates online status and loads the cloud save.
		/// </summary>
		private static void ActivateOnline()
		{
			platformSignedIn = true;

			if (!signedIn)
			{
				signedIn = true;

				signInFailed = false;

				if (!progressSynced)
				{
					syncRequested = true;
				}

				CloudSave.Load();
			}
		}


		/// <summary>
		/// Callback method for Authenticate().
		/// </summary>
		/// <remarks>
		/// Activate online status.
		/// </remarks>
		private static void OnAuthenticated()
		{
			callGuard.Enter();

			ActivateOnline();

			callGuard.Exit();
		}


		/// <summary>
		/// Callback method for Authenticate().
		/// </summary>
		/// <remarks>
		/// Fail to authenticate.
		/// </remarks>
		private static void OnAuthenticationFailed()
		{
			callGuard.Enter();

			signInFailed = true;

			callGuard.Exit();
		}


		/// <summary>
		/// Upload argument score to the high score leaderboard.
		/// </summary>
		private static void ReportHighScore(long score)
		{
			Social.ReportScore(score, HighScoreLeaderboardId, new Action<bool>((bool reported) => {}));
		}


		/// <summary>
		/// Upload argument score to the leaderboard of the given key.
		/// </summary>
		private static void ReportScore(string key, long score)
		{
			string leaderboardId = TranslateId(key);

			if (!string.IsNullOrEmpty(leaderboardId))
			{
				Social.ReportScore(score, leaderboardId, new Action<bool>((bool reported) => {}));
			}
		}


		/// <summary>
		/// Show default leaderboard.
		/// </summary>
		private static void ShowDefaultLeaderboard()
		{
			GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI(HighScoreLeaderboardId);
		}


		/// <summary>
		/// Show chosen leaderboard.
		/// </summary>
		private static void ShowSelectedLeaderboard(string key)
		{
			string leaderboardId = TranslateId(key);

			if (!string.IsNullOrEmpty(leaderboardId))
			{
				GooglePlayGames.PlayGamesPlatform googlePlayGamesProxy = (GooglePlayGames.PlayGamesPlatform)Social.Active;
				googlePlayGamesProxy.ShowLeaderboardUI(leaderboardId);
			}
			else
			{
				Social.ShowLeaderboardUI();
			}
		}


		/// <summary>
		/// Update achievement progress.
		/// </summary>
		private static void UnlockAchievement(string key, float progress)
		{
			if (progress >= 1F)
			{
				string achievementId = TranslateId(key);


				if (!string.IsNullOrEmpty(achievementId))
				{
					Social.ReportProgress(achievementId, (double)(progress*100F), new Action<bool>((bool reported) => {}));
				}
			}
		}


		/// <summary>
		/// Task ineffective.
		/// </summary>
		private static void ShowExtrasUI()
		{
		}


		private static void ShowAchievementsUI()
		{
			Social.ShowAchievementsUI();
		}


		/// <summary>
		/// Task ineffective.
		/// </summary>
		private static bool WriteCloudSave()
		{
			return false;
		}


		/// <summary>
		/// Task ineffective.
		/// </summary>
		private static void StartCloudSave()
		{
		}


		/// <summary>
		/// The process is locally online.
		/// </summary>
		private static bool IsOnline()
		{
			bool result = signedIn;


			return result;
		}


		#endregion


		/// <summary>
		/// Translates a key into a service id.
		/// </summary>
		private static string TranslateId(string key)
		{
			string id = null;

			if (!string.IsNullOrEmpty (key))
			{
				try
				{
					id = translationLookup[key];
				}
				catch
				{
					id = null;
				}
			}

			return id;
		}


		/// <summary>
		/// Builds the key to service id lookup.
		/// </summary>
		private static void BuildIdLookup()
		{
			translationLookup = new Dictionary<string, string>();

			translationLookup.Add ("highscore", HighScoreLeaderboardId);
			translationLookup.Add ("high01", "LEADERBOARD_ID_HIGH01");
			translationLookup.Add ("high02", "LEADERBOARD_ID_HIGH02");
			translationLookup.Add ("high03", "LEADERBOARD_ID_HIGH03");
			translationLookup.Add ("high04", "LEADERBOARD_ID_HIGH04");

			translationLookup.Add ("ach001", "ACHIEVEMENT_ID_ACH001");
			translationLookup.Add ("ach002", "ACHIEVEMENT_ID_ACH002");
			translationLookup.Add ("m_ach001", "ACHIEVEMENT_ID_M_ACH001");
			translationLookup.Add ("ach003", "ACHIEVEMENT_ID_ACH003");
			translationLookup.Add ("ach004", "ACHIEVEMENT_ID_ACH004");
			translationLookup.Add ("ach005", "ACHIEVEMENT_ID_ACH005");
			translationLookup.Add ("ach006", "ACHIEVEMENT_ID_ACH006");

			translationLookup.Add ("medal001", "ACHIEVEMENT_ID_MEDAL001");
			translationLookup.Add ("medal002", "ACHIEVEMENT_ID_MEDAL002");
			translationLookup.Add ("medal003", "ACHIEVEMENT_ID_MEDAL003");
			translationLookup.Add ("medal004", "ACHIEVEMENT_ID_MEDAL004");

			translationLookup.Add ("camp001", "ACHIEVEMENT_ID_CAMP001");
			translationLookup.Add ("wings001", "ACHIEVEMENT_ID_WINGS001");
			translationLookup.Add ("wings002", "ACHIEVEMENT_ID_WINGS002");
			translationLookup.Add ("wings003", "ACHIEVEMENT_ID_WINGS003");
			translationLookup.Add ("wings004", "ACHIEVEMENT_ID_WINGS004");
			translationLookup.Add ("wings005", "ACHIEVEMENT_ID_WINGS005");
			translationLookup.Add ("wings006", "ACHIEVEMENT_ID_WINGS006");
			translationLookup.Add ("wings007", "ACHIEVEMENT_ID_WINGS007");
			translationLookup.Add ("wings008", "ACHIEVEMENT_ID_WINGS008");
			translationLookup.Add ("wings010", "ACHIEVEMENT_ID_WINGS010");
			translationLookup.Add ("wings009", "ACHIEVEMENT_ID_WINGS009");
			translationLookup.Add ("wings011", "ACHIEVEMENT_ID_WINGS011");
			translationLookup.Add ("wings012", "ACHIEVEMENT_ID_WINGS012");
			translationLookup.Add ("wings013", "ACHIEVEMENT_ID_WINGS013");
		}


		#endregion
	}
}
