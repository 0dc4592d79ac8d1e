// Stand-in for Google Play Games (PlayGamesPlatform): sign-in succeeds or fails as the host sets `signInSucceeds`, and the
// scores and achievements reported are recorded in NativeCallbacks.log.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		public static bool signInSucceeds = true;

		public static PlayGamesPlatform Instance;

		private readonly PlayGamesLocalUser user = new PlayGamesLocalUser();

		public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration)
		{
			Instance = new PlayGamesPlatform();
		}

		public static void Activate()
		{
			Social.Active = Instance;
		}

		public ILocalUser localUser
		{
			get { return user; }
		}

		public void SignOut()
		{
			user.authenticated = false;
			NativeCallbacks.log.Add("Play Games: signed out");
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			NativeCallbacks.log.Add("Play Games: score " + score + " on " + board);
			callback(user.authenticated);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			NativeCallbacks.log.Add("Play Games: achievement " + achievementID + " at " + progress + "%");
			callback(user.authenticated);
		}

		public void ShowLeaderboardUI()
		{
			NativeCallbacks.log.Add("Play Games: leaderboards shown");
		}

		public void ShowLeaderboardUI(string leaderboardId)
		{
			NativeCallbacks.log.Add("Play Games: leaderboard " + leaderboardId + " shown");
		}

		public void ShowAchievementsUI()
		{
			NativeCallbacks.log.Add("Play Games: achievements shown");
		}
	}
}
