namespace ValleRa
{
	/// <summary>
	/// These are const fields, so their values are compiled into every caller. Code that reads them
	/// must be rebuilt after a change.
	/// </summary>
	public class CampaignSettings
	{
		/////////////////////////////////////////////////////////////////////////
		// constants
		public const string campaign = "Strike Fighters"; ///< name of the campaign the mission is part of.
		public const string mission = "Europe1"; ///< name of the mission.
		public const string player_name = "F-100A"; ///< name of the player aircraft.
		public const int start_year = 1954; ///< start year of the timeline.
		public const int end_year = 1986; ///< end year of the timeline.
		public const bool win_available = false;

		// social media for replay video
		public const string tweet_solo = "Strike Fighters replay video!"; ///< Twitter tweet for solo replay video.
		public const string tweet_pvp = "Strike Fighters replay video! #StrikeFighters #ValleRa"; ///< Twitter tweet for pvp replay video.
		public const string tweet_tags = "strikefighters,vallera"; ///< Twitter tags.
		public const string download_link = "http://downloads.example/game"; ///< Download link for the game.
		public const bool shareable = true;
		public const bool can_share = true;

		// warnings
		public const bool ext_warn = true;
		public const bool TCAS_warn = true;
		public const int trim_warn_bias = 120;
		public const bool show_ackn_at_summary = false;
		public const bool padlock_ignore_z = true;
		public const bool sensors_ignore_z = true;
		public const int default_level = 0;

		public const bool bLockEncounterInformation = true;

		/////////////////////////////////////////////////////////////////////////
		// constructor
		/// <summary>
		/// Construct a new CampaignSettings object.
		/// </summary>
		public CampaignSettings()
		{
		}

		/////////////////////////////////////////////////////////////////////////
		// methods
		/// <summary>
		/// Runs when this mission is first opened in the game folder.
		/// </summary>
		public static void open()
		{
		}

		/////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Generate social media posts.
		/// </summary>
		/// <param name="results">Results.</param>
		public static void FeedMessage(WorldManagerResults results)
		{
			// The text starts from this field and is then extended into one sentence shared by the
			// title and the description.
			string str = results.f76qcvef.wnm1rm5c;
			
			// Both 0 and 1 kills give "in action", so "1 victories" is never produced. For
			// example, 3 kills gives "<name> scores 3 victories!".
			if (results.kills > 1) 
			{
				str += " scores " + results.kills + " victories";
			} 
			else 
			{
				str += " in action";
			}

			str += "!";

			// facebook
			string title = "[" + campaign + "] " + str;
			string description = "Strike Fighters replay video! " + str + " Download the game from " + download_link + " for FREE!";
      ReplayRecorder.RecordReplayMetadata(title, description, GameState.Level, results.crashTimeMS);

      ReplayRecorder.SetCustomKey("Type", results.f76qcvef.wnm1rm5c);
    }
	}
}
