namespace ValleRa
{
	/// <summary>The player's profile in memory: a cfg6jc2m record, loaded from and saved to the settings, with its fields under the record's names.</summary>
	public class GameConfig
	{
		//level n takes a total score of ScorePerLevel * n * n, up to MaxLevel (1,400,000 at level 100):
		private const int ScorePerLevel = 140;

		private const int MaxLevel = 100;

		//stars in the campaign year that advance the campaign by a year:
		private const int StarsPerYear = 5;

		private static cfg6jc2m record = new cfg6jc2m();

		//set when the profile has changes to save:
		public static bool c597486u;

		public static int b7i9l2r7 { get { return record.b7i9l2r7; } set { record.b7i9l2r7 = value; } }

		public static int playerLevel { get { return record.playerLevel; } set { record.playerLevel = value; } }

		public static string anj05s6o { get { return record.anj05s6o; } set { record.anj05s6o = value; } }

		public static int r1q73t6d { get { return record.r1q73t6d; } set { record.r1q73t6d = value; } }

		public static int tvm02qdl { get { return record.tvm02qdl; } set { record.tvm02qdl = value; } }

		public static int r211ky64 { get { return record.r211ky64; } set { record.r211ky64 = value; } }

		public static int quk6jzny { get { return record.quk6jzny; } set { record.quk6jzny = value; } }

		public static int iy5tz449 { get { return record.iy5tz449; } }

		//premium: no ads:
		public static bool isPremium { get { return record.isPremium; } set { record.isPremium = value; } }

		//the player was asked to rate the game:
		public static bool vm7fzja7 { get { return record.vm7fzja7; } set { record.vm7fzja7 = value; } }

		//interstitial ads shown:
		public static int f1mv3w0d { get { return record.f1mv3w0d; } set { record.f1mv3w0d = value; } }

		//loads the profile from its stored text; a missing, short or tampered record gives a new profile:
		public static void y39c1680(string text)
		{
			cfg6jc2m _nrecord = new cfg6jc2m();
			record = _nrecord.a7wk9obm(text) ? _nrecord : new cfg6jc2m();
			c597486u = false;
		}

		//stores the profile in the settings:
		public static void Save()
		{
			PlayerProfile.l31j61j5(record.zbc7o9x4());
			c597486u = false;
		}

		//finishes loading: stores the changes that loading made:
		public static void m50k77im()
		{
			if (c597486u)
			{
				Save();
			}
		}

		//the store's product of the given index: the aircraft of that index among those sold on Google Play (priced at no keys), or null:
		public static string f040s5w7(int index)
		{
			for (int item = 0; item < AircraftList.f7200dak(); item++)
			{
				liqp5wia aircraft = AircraftList.AtIndex(item);
				if (UnlockWithCash.Price(aircraft) == 0 && index-- == 0)
				{
					return aircraft.id;
				}
			}
			return null;
		}

		//the store's counts of products bought (sj09mq7f) and pending (k6dje9tl) are for the game's server, outside this project; the profile keeps neither:
		public static void sj09mq7f(int count)
		{
		}

		public static void k6dje9tl(int count)
		{
		}

		//true if the named campaign was started before; otherwise records it as started:
		public static bool q79y432z(string campaign)
		{
			if (("," + record.k59n5sf5 + ",").Contains("," + campaign + ","))
			{
				return true;
			}
			record.k59n5sf5 = string.IsNullOrEmpty(record.k59n5sf5) ? campaign : record.k59n5sf5 + "," + campaign;
			return false;
		}

		//adds a mission's score to the total and promotes by the levels reached, with a key for each; true if promoted:
		public static bool r9kv3q51(int score)
		{
			record.b7i9l2r7 += score;
			int level = record.playerLevel;
			while (level < MaxLevel && record.b7i9l2r7 >= ScorePerLevel * (level + 1) * (level + 1))
			{
				level++;
			}
			int levels = level - record.playerLevel;
			record.playerLevel = level;
			n215244b(levels);
			c597486u = true;
			return levels > 0;
		}

		//records a flown mission: missions (r211ky64), times killed (oq42s16g), kills (n2pk1762) and time flown (a5w880x7):
		public static void w9eo8u53(bool killed, int kills, int time)
		{
			record.r211ky64++;
			if (killed)
			{
				record.oq42s16g++;
			}
			record.n2pk1762 += kills;
			record.a5w880x7 += time;
			c597486u = true;
		}

		//counts a campaign mission's stars in the campaign year; with enough, the campaign moves on a year; true if it did:
		public static bool c74s2tyz(int stars)
		{
			record.tvm02qdl += stars;
			c597486u = true;
			if (record.tvm02qdl < StarsPerYear || g3i2g4x1.wog71hi2())
			{
				return false;
			}
			record.r1q73t6d++;
			record.tvm02qdl = 0;
			return true;
		}

		//grants keys: earned in total (iy5tz449) and owned (quk6jzny):
		public static void n215244b(int keys)
		{
			record.iy5tz449 += keys;
			record.quk6jzny += keys;
			ScoreIntegrity.Store();
		}

		//spends keys: counted as spent (j82om0zd) and taken from those owned (quk6jzny):
		public static void SpendKeys(int keys)
		{
			record.j82om0zd += keys;
			record.quk6jzny -= keys;
			ScoreIntegrity.Store();
		}

		//the campaign's year limit holds unless the player lifts it: the listed aircraft then all fly in the campaign:
		public static bool IsCampaignMode()
		{
			return !PlayerProfile.GetBool(PlayerProfile.ppve354m);
		}
	}
}
