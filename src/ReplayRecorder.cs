using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>The replay recorder: records the missions at the quality that the player's score earns, and hands the last
	/// mission's replay on for sharing with its text and metadata.</summary>
	public class ReplayRecorder
	{
		public static bool jo2a015z;	// a replay is available
		public static int Quality;	// the recording quality (ReplayQuality)
		public static int Shared;	// replays handed on for sharing

		public static string Title;
		public static string Description;
		public static int Level;
		public static int TimeMs;
		public static readonly Dictionary<string, string> CustomKeys = new Dictionary<string, string>();

		/// <summary>Sets the recorder up, with no replay yet.</summary>
		public static void gi8d0k21()
		{
			jo2a015z = false;
			Quality = ReplayQuality.GetQuality();
		}

		/// <summary>Shares the last mission's replay, with its text and metadata.</summary>
		public static void ig962t99()
		{
			if (jo2a015z && GameSession.q4elicbm != null)
			{
				CampaignSettings.FeedMessage(GameSession.q4elicbm);
				Shared++;
			}
		}

		public static void RecordReplayMetadata(string title, string description, int level, int timeMs)
		{
			Title = title;
			Description = description;
			Level = level;
			TimeMs = timeMs;
		}

		public static void SetCustomKey(string key, string value)
		{
			CustomKeys[key] = value;
		}
	}
}
