/*
 * Wraps Unity PlayerPrefs for settings, help flags and scores: the key constants name stored
 * entries, and thin getters and setters read or write one key each. j87h8273 writes defaults for
 * missing keys, then copies the stored values into static fields. Values under CodeKey1..CodeKey3
 * are written through a1m5bse3.egkdyur4 and read back through a1m5bse3.frdnm2ls, each key with its
 * own fixed combination of CodeSalt and a salt field, and are cached in static fields.
 * trySavingProfile calls PlayerPrefs.Save to flush pending writes.
 */
using System;
using UnityEngine;

namespace ValleRa
{
	public class PlayerProfile
	{
		public const string cgx4amfz = "SoundVolume";

		public const string abnkh74t = "MusicVolume";

		public const string k98aqetd = "SensitivityPitch";

		public const string o39xt71o = "SensitivityRoll";

		public const string g2cpux4u = "PlayerAircraft";

		public const string ppve354m = "DisableYearLimit";

		public const string q97a4u0u = "DisplayFullList";

		public const string z27fxhnh = "LastCampaignMessage";

		public const string hj6x144y = "Rudder";

		public const string qm9688s6 = "ReversePitch";

		public const string y5b1re4w = "LoginOnline";

		public const string mj8we8gv = "ShareReplay";

		public const string s93ag73d = "Help1Shown";

		public const string gwig0468 = "Help2Shown";

		public const string wn638k3p = "Help3Shown";

		public const string p404h9re = "Help4Shown";

		public const string d4x24353 = "Help5Shown";

		public const string v82l5063 = "HighScore1";

		public const string im4n91jv = "HighScore2";

		public const string p731m378 = "HighScore3";

		public const string jody92t9 = "HighScore4";

		protected const string CodeKey1 = "Code1";

		protected const string CodeKey2 = "Code2";

		protected const string CodeKey3 = "Code3";

		protected const string CodeKey4 = "Code4";

		protected const string CodeSalt = "<code-salt>";

		/// <summary>
		/// Set true by j87h8273 only when none of the first seven settings keys existed yet.
		/// </summary>
		public static bool twtq9tn4 = false;

		public static bool PlayGamesEnabled;

		public static bool w35ko88e;

		public static float MasterVolume;

		public static float musicVolume;

		public static float bcq2t3ee;

		public static float v4agc9uj;

		public static bool nla503i4;

		public static bool oc03v3u1;

		public static int last_used_aircraft;

		public static int w9yt01dz;

		protected static string saltA;

		protected static string saltB;

		protected static string cachedCode1;

		protected static string cachedCode2;

		protected static string cachedCode3;

		public static float uk29zrqr(string key)
		{
			return PlayerPrefs.GetFloat(key);
		}

		public static int gdt4t959(string key)
		{
			return PlayerPrefs.GetInt(key);
		}

		public static bool GetBool(string key)
		{
			// Any nonzero stored int reads as true, and a missing key reads as 0, so false.
			return PlayerPrefs.GetInt(key) != 0;
		}

		public static string p7wjsh07(string key)
		{
			return PlayerPrefs.GetString(key);
		}

		public static void q6vzqty6(string key, float value)
		{
			PlayerPrefs.SetFloat(key, value);
		}

		public static void wo405p5d(string key, int value)
		{
			PlayerPrefs.SetInt(key, value);
		}

		public static void SetKeyVal(string key, bool value)
		{
			// Stores true as 1 and false as 0, the encoding GetBool expects.
			PlayerPrefs.SetInt(key, Convert.ToInt32(value));
		}

		public static void SetString(string key, string value)
		{
			PlayerPrefs.SetString(key, value);
		}

		public static void trySavingProfile()
		{
			PlayerPrefs.Save();
		}

		/// <summary>
		/// Writes the default only when the key is missing and returns whether it was already
		/// present; j87h8273 combines these results.
		/// </summary>
		private static bool InitInt(string key, int defaultValue)
		{
			if (PlayerPrefs.HasKey(key))
			{
				return true;
			}
			PlayerPrefs.SetInt(key, defaultValue);
			return false;
		}

		private static bool InitFloat(string key, float defaultValue)
		{
			if (PlayerPrefs.HasKey(key))
			{
				return true;
			}
			PlayerPrefs.SetFloat(key, defaultValue);
			return false;
		}

		private static bool InitString(string key, string defaultValue)
		{
			if (PlayerPrefs.HasKey(key))
			{
				return true;
			}
			PlayerPrefs.SetString(key, defaultValue);
			return false;
		}

		public static void j87h8273()
		{
			// Becomes true if any of the next seven keys already existed; the keys after them do
			// not affect it.
			bool _ninit = false;
			_ninit |= InitFloat(cgx4amfz, 1f);
			_ninit |= InitFloat(abnkh74t, 0.2f);
			_ninit |= InitFloat(k98aqetd, 1f);
			_ninit |= InitFloat(o39xt71o, 1f);
			_ninit |= InitString(g2cpux4u, "F-100A");
			_ninit |= InitInt(ppve354m, 0);
			_ninit |= InitInt(q97a4u0u, 0);
			InitInt(hj6x144y, 0);
			InitInt(qm9688s6, 0);
			InitInt(mj8we8gv, 0);
			InitInt(s93ag73d, 0);
			InitInt(gwig0468, 0);
			InitInt(wn638k3p, 0);
			InitInt(p404h9re, 0);
			InitInt(d4x24353, 0);
			// Runs before any code value is read so the salt fields are filled.
			EnsureSalts();
			if (!_ninit)
			{
				twtq9tn4 = true;
			}
			// No default is written for this key, so a missing entry yields 0.
			w9yt01dz = PlayerPrefs.GetInt(z27fxhnh);
			musicVolume = PlayerPrefs.GetFloat(abnkh74t);
			MasterVolume = PlayerPrefs.GetFloat(cgx4amfz);
			bcq2t3ee = PlayerPrefs.GetFloat(k98aqetd);
			v4agc9uj = PlayerPrefs.GetFloat(o39xt71o);
			nla503i4 = GetBool(hj6x144y);
			oc03v3u1 = GetBool(qm9688s6);
			// Always set true here, whatever is stored.
			PlayGamesEnabled = true;
			w35ko88e = GetBool(mj8we8gv);
		}

		public static string vdu0wbf5()
		{
			// Decodes only on the first call; later calls return the cache until l31j61j5 replaces
			// it.
			if (cachedCode1 == null)
			{
				EnsureSalts();
				string _nencypted = PlayerPrefs.GetString(CodeKey1);
				// The salt order must match l31j61j5 exactly; Code2 and Code3 use other
				// combinations of saltA and CodeSalt.
				cachedCode1 = a1m5bse3.frdnm2ls(_nencypted, CodeSalt + saltB);
			}
			return cachedCode1;
		}

		public static void l31j61j5(string code)
		{
			EnsureSalts();
			// The cache takes the plain value, so the next read skips decoding.
			cachedCode1 = code;
			string _nencypted = a1m5bse3.egkdyur4(code, CodeSalt + saltB);
			PlayerPrefs.SetString(CodeKey1, _nencypted);
		}

		public static string ygfcn44f()
		{
			if (cachedCode2 == null)
			{
				EnsureSalts();
				string _nencypted = PlayerPrefs.GetString(CodeKey2);
				// Must use the same saltA-then-CodeSalt order as fh071h6y.
				cachedCode2 = a1m5bse3.frdnm2ls(_nencypted, saltA + CodeSalt);
			}
			return cachedCode2;
		}

		public static void fh071h6y(string code)
		{
			EnsureSalts();
			cachedCode2 = code;
			string _nencypted = a1m5bse3.egkdyur4(code, saltA + CodeSalt);
			PlayerPrefs.SetString(CodeKey2, _nencypted);
		}

		public static string qfi0k9x2()
		{
			if (cachedCode3 == null)
			{
				EnsureSalts();
				string _nencypted = PlayerPrefs.GetString(CodeKey3);
				// Must use the same CodeSalt-then-saltA order as n1tq9104.
				cachedCode3 = a1m5bse3.frdnm2ls(_nencypted, CodeSalt + saltA);
			}
			return cachedCode3;
		}

		public static void n1tq9104(string code)
		{
			EnsureSalts();
			cachedCode3 = code;
			string _nencypted = a1m5bse3.egkdyur4(code, CodeSalt + saltA);
			PlayerPrefs.SetString(CodeKey3, _nencypted);
		}

		protected static void EnsureSalts()
		{
			// Each salt is assigned only while still null, so repeated calls leave them unchanged.
			if (saltA == null)
			{
				saltA = "<salt-a>";
			}
			if (saltB == null)
			{
				saltB = "<salt-b>";
			}
		}

		protected static void NoOp()
		{
		}
	}
}
