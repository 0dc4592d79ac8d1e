/*
 * When Play Games is connected, submits the current score and tracks four per-era best values of
 * GameSession.q4elicbm.crb02n2g. These bests are loaded lazily from PlayerProfile, sent to
 * leaderboards high01..high04 when beaten, and saved back. GuardedInt keeps an int as value plus
 * offset, so the stored field differs from the number read back.
 */
using UnityEngine;

namespace ValleRa
{
	public class ProgressSync
	{
		private const int MinSubmitScore = 50;

		private static int highScoreEra1;
		private static int highScoreEra2;
		private static int highScoreEra3;
		private static int highScoreEra4;

		/// <summary>
		/// False until LoadHighScores runs on the first report that reaches the era checks.
		/// </summary>
		private static bool highScoresLoaded;

		public ProgressSync()
		{
		}

		/// <summary>
		/// Does nothing while the service is not connected.
		/// </summary>
		public static void Submit()
		{
			if (PlayGamesService.IsConnected())
			{
				ReportScore();
			}
		}

		private static void LoadHighScores()
		{
			highScoreEra1 = PlayerProfile.gdt4t959("HighScore1");
			highScoreEra2 = PlayerProfile.gdt4t959("HighScore2");
			highScoreEra3 = PlayerProfile.gdt4t959("HighScore3");
			highScoreEra4 = PlayerProfile.gdt4t959("HighScore4");
			highScoresLoaded = true;
		}

		private static void SaveHighScores()
		{
			PlayerProfile.wo405p5d("HighScore1", highScoreEra1);
			PlayerProfile.wo405p5d("HighScore2", highScoreEra2);
			PlayerProfile.wo405p5d("HighScore3", highScoreEra3);
			PlayerProfile.wo405p5d("HighScore4", highScoreEra4);
		}

		private static void ReportScore()
		{
			// Runs before the threshold tests so that they see whatever it changes.
			ScoreIntegrity.CheckAndClamp();

			// Reports nothing unless b7i9l2r7 is below 1,400,000, playerLevel is at most 100 and
			// crb02n2g is positive.
			if (GameConfig.b7i9l2r7 < 1400000 && GameConfig.playerLevel <= 100 && GameSession.q4elicbm.crb02n2g > 0)
			{
				// The main score goes up only at MinSubmitScore (50) or more and when
				// ScoreIntegrity.IsPlausible agrees.
				if (GameConfig.b7i9l2r7 >= MinSubmitScore && ScoreIntegrity.IsPlausible())
				{
					PlayGamesService.SubmitHighScore(GameConfig.b7i9l2r7);
				}

				// Era bests need a positive b7i9l2r7 and a crb02n2g of at most 5000.
				if (GameConfig.b7i9l2r7 > 0 && GameSession.q4elicbm.crb02n2g <= 5000)
				{

					liqp5wia _nplayer = GameSession.q4elicbm.f76qcvef;
					if (_nplayer != null)
					{
						if (!highScoresLoaded)
						{
							LoadHighScores();
						}
						bool _nflag = false;
						// Buckets by the aircraft's pec09tgt: up to 1959, 1960–1969, 1970–1979,
						// then later; e.g. 1965 updates highScoreEra2 and high02.
						if (_nplayer.pec09tgt <= 1959)
						{
							if (GameSession.q4elicbm.crb02n2g > highScoreEra1)
							{
								highScoreEra1 = GameSession.q4elicbm.crb02n2g;
								PlayGamesService.SubmitScore("high01", highScoreEra1);
								_nflag = true;
							}
						}
						else if (_nplayer.pec09tgt <= 1969)
						{
							if (GameSession.q4elicbm.crb02n2g > highScoreEra2)
							{
								highScoreEra2 = GameSession.q4elicbm.crb02n2g;
								PlayGamesService.SubmitScore("high02", highScoreEra2);
								_nflag = true;
							}
						}
						else if (_nplayer.pec09tgt <= 1979)
						{
							if (GameSession.q4elicbm.crb02n2g > highScoreEra3)
							{
								highScoreEra3 = GameSession.q4elicbm.crb02n2g;
								PlayGamesService.SubmitScore("high03", highScoreEra3);
								_nflag = true;
							}
						}
						else if (GameSession.q4elicbm.crb02n2g > highScoreEra4)
						{
							highScoreEra4 = GameSession.q4elicbm.crb02n2g;
							PlayGamesService.SubmitScore("high04", highScoreEra4);
							_nflag = true;
						}

						// Writes to prefs only when an era best changed.
						if (_nflag)
						{
							SaveHighScores();
						}
					}
				}
			}
		}
	}
	
	public class GuardedInt
	{
		/// <summary>
		/// Holds value plus offset; GetValue subtracts the offset, so a new instance reads 0.
		/// </summary>
		private int encodedValue;

		private int offset;

		public GuardedInt()
		{
			offset = 71;
			encodedValue = offset;
		}

		public GuardedInt(int initialOffset)
		{
			offset = initialOffset;
			encodedValue = offset;
		}

		public void ec92v7x9(int newOffset)
		{
			// Re-encodes the current value under the new offset so GetValue is unchanged; e.g.
			// value 5 at offset 71 is stored as 76, and after offset 10 as 15.
			int _nvalue = this.GetValue();
			offset = newOffset;
			this.SetValue(_nvalue);
		}

		public void SetValue(int value)
		{
			encodedValue = value + offset;
		}

		public int GetValue()
		{
			return encodedValue - offset;
		}

		public override string ToString()
		{
			return this.GetValue().ToString("0", System.Globalization.CultureInfo.InvariantCulture);
		}
	}


}
