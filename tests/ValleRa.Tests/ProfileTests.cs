using UnityEngine;
using Xunit;

namespace ValleRa.Tests
{
	// Forgets what the settings hold in memory, as a restart does, so the next read deciphers the stored text.
	internal class Restart : PlayerProfile
	{
		public static void Forget()
		{
			cachedCode1 = null;
			cachedCode2 = null;
			cachedCode3 = null;
		}
	}

	// The profile, settings, campaign and owned list are static: every test that touches them runs in this one collection.
	[Collection("Profile")]
	public class ProfileTests
	{

		[Fact]
		public void ProfileSavedThroughTheSettingsReadsBackEqual()
		{
			GameConfig.y39c1680(string.Empty);
			ScoreIntegrity.Initialise();
			GameConfig.b7i9l2r7 = 12340;
			GameConfig.playerLevel = 7;
			GameConfig.anj05s6o = "Europe1";
			GameConfig.r1q73t6d = 1961;
			GameConfig.tvm02qdl = 3;
			GameConfig.r211ky64 = 9;
			GameConfig.n215244b(2);
			Assert.False(GameConfig.q79y432z("Europe1"));
			GameConfig.c597486u = true;
			GameConfig.Save();
			Assert.False(GameConfig.c597486u);
			Assert.DoesNotContain("Europe1", PlayerPrefs.GetString("Code1"));

			GameConfig.b7i9l2r7 = 0;
			GameConfig.r1q73t6d = 1945;
			Restart.Forget();
			GameConfig.y39c1680(PlayerProfile.vdu0wbf5());

			Assert.Equal(12340, GameConfig.b7i9l2r7);
			Assert.Equal(7, GameConfig.playerLevel);
			Assert.Equal("Europe1", GameConfig.anj05s6o);
			Assert.Equal(1961, GameConfig.r1q73t6d);
			Assert.Equal(3, GameConfig.tvm02qdl);
			Assert.Equal(9, GameConfig.r211ky64);
			Assert.Equal(2, GameConfig.quk6jzny);
			Assert.Equal(2, GameConfig.iy5tz449);
			Assert.True(GameConfig.q79y432z("Europe1"));

			GameConfig.y39c1680(PlayerProfile.vdu0wbf5().Replace("12340", "99990"));
			Assert.Equal(0, GameConfig.b7i9l2r7);
			Assert.Equal(1945, GameConfig.r1q73t6d);
		}

		[Fact]
		public void ProfileRecordRefusesShortTamperedOrInvalidTextAndMigratesOlderVersions()
		{
			cfg6jc2m record = new cfg6jc2m();
			record.b7i9l2r7 = 500;
			record.j82om0zd = 4;
			record.iy5tz449 = 10;
			record.quk6jzny = 1;
			string text = record.zbc7o9x4();
			string[] fields = text.Split('\t');
			Assert.Equal(34, fields.Length);
			Assert.True(new cfg6jc2m().a7wk9obm(text));

			Assert.False(new cfg6jc2m().a7wk9obm(string.Join("\t", fields, 0, 20)));
			Assert.False(new cfg6jc2m().a7wk9obm(text.Replace("\t500\t", "\t510\t")));
			Assert.False(new cfg6jc2m().a7wk9obm(null));
			record.r1q73t6d = 1900;
			Assert.False(new cfg6jc2m().a7wk9obm(record.zbc7o9x4()));

			fields[1] = "9";
			string version9 = string.Join("\t", fields, 0, 32) + "\t" + fields[33];
			cfg6jc2m old = new cfg6jc2m();
			Assert.True(old.a7wk9obm(version9));
			Assert.Equal(11, old.iy5tz449);
			Assert.Equal(7, old.quk6jzny);
		}

		[Fact]
		public void CipherRoundTripsOnlyWithItsKey()
		{
			string plain = "4\t2\tF-100A\t";
			string coded = a1m5bse3.egkdyur4(plain, "key-1");
			Assert.NotEqual(plain, coded);
			Assert.Equal(plain, a1m5bse3.frdnm2ls(coded, "key-1"));
			Assert.NotEqual(plain, a1m5bse3.frdnm2ls(coded, "key-2"));
			Assert.Equal(string.Empty, a1m5bse3.egkdyur4(string.Empty, "key-1"));
			Assert.Equal(string.Empty, a1m5bse3.frdnm2ls(null, "key-1"));
			Assert.Equal(string.Empty, a1m5bse3.frdnm2ls("not base64!", "key-1"));
		}

		[Fact]
		public void SettingsGetDefaultsOnFirstRunAndKeepChanges()
		{
			PlayerProfile.j87h8273();
			Assert.True(PlayerProfile.twtq9tn4);
			Assert.Equal("F-100A", PlayerProfile.p7wjsh07(PlayerProfile.g2cpux4u));
			Assert.Equal(0.2f, PlayerProfile.musicVolume);
			Assert.False(PlayerProfile.nla503i4);

			PlayerProfile.SetKeyVal(PlayerProfile.hj6x144y, true);
			PlayerProfile.q6vzqty6(PlayerProfile.abnkh74t, 0.5f);
			PlayerProfile.j87h8273();
			Assert.True(PlayerProfile.nla503i4);
			Assert.Equal(0.5f, PlayerProfile.musicVolume);
		}

		[Fact]
		public void ScoreCheckRefusesAScoreOffTheTensOrPastTheLimitsOfScoreLevelAndKeys()
		{
			Assert.True(ScoreIntegrity.IsPlausible(1000, 10, 44));
			Assert.False(ScoreIntegrity.IsPlausible(1005, 10, 0));
			Assert.False(ScoreIntegrity.IsPlausible(1430000, 10, 0));
			Assert.False(ScoreIntegrity.IsPlausible(1000, 102, 0));
			Assert.False(ScoreIntegrity.IsPlausible(1000, 10, 45));
		}
	}
}
