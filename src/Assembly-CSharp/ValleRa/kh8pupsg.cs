/*
 * A Play Games button that flies on and off only if GameSession.m4ovqcz7 was set at construction,
 * and is clickable only while connected with e5gq1b2k set. d0ciwr0m registers a click and
 * schedules the view eight frames ahead. update then switches SimpleMission to its start screen,
 * marks a return pending, and opens achievements, the default leaderboard or the leaderboard set
 * by q3c80l86.
 */
using UnityEngine;

using ValleRa;

namespace ValleRa
{
	public class kh8pupsg : FlyingButton
	{
		private const int OpenDelayFrames = 8;

		public bool e5gq1b2k;

		private bool openPending;

		private bool isEnabled;

		private bool isAvailable;

		private bool showAchievements;

		private int openFrame;

		private string leaderboardId;

		public kh8pupsg(Texture2D icon, Texture2D iconHi, float width, float height, TextAnchor anchor, Layout.Point position) : base(icon, iconHi, width, height, anchor, position)
		{
			isEnabled = GameSession.m4ovqcz7;
			isAvailable = PlayGamesService.IsConnected();
			openPending = false;
			showAchievements = false;
			leaderboardId = null;
			e5gq1b2k = true;
		}

		public new void fly_on()
		{
			if (isEnabled)
			{
				base.fly_on();
			}
		}

		public new void fly_off()
		{
			if (isEnabled)
			{
				base.fly_off();
			}
		}

		public new void update()
		{
			if (isEnabled)
			{
				// Refreshed every frame. While disconnected, base.update is skipped, so the button
				// neither animates nor fires its pending view.
				isAvailable = PlayGamesService.IsConnected();
                if (isAvailable)
                {
				    base.update();
				    if (openPending && Time.frameCount > openFrame)
				    {
				        AdManager.Suspend();
					    SimpleMission.SwitchToStartScreen();
					    SimpleMission.returnPending = true;

					    if (showAchievements)
					    {
						    PlayGamesService.ShowAchievements();
					    }
					    else if (string.IsNullOrEmpty(leaderboardId))
					    {
						    PlayGamesService.ShowHighScoreLeaderboard();
					    }
					    else
					    {
						    PlayGamesService.ShowLeaderboard(leaderboardId);
					    }
					    openPending = false;
				    }
                }
			}
		}

		public bool d0ciwr0m()
		{
			bool flag = e5gq1b2k && isEnabled && isAvailable;
			j3vkrf1q = !flag;

			if (flag && is_button(true, false) && !openPending)
			{
				openPending = true;
				// The view opens on the first frame after openFrame; further clicks are ignored
				// while one is pending.
				openFrame = Time.frameCount + OpenDelayFrames;
                return true;
			}

			return false;
		}

		public void b54fjxzs(bool showAchievementsView)
		{
			showAchievements = showAchievementsView;
		}

		public void q3c80l86(string id)
		{
			leaderboardId = id;
		}
	}
}
