/*
 * Keeps guarded copies of the game state's bonus, score and stage to detect changes made outside
 * Store. Initialise must run first, because it creates the guards. Store copies the live values
 * in, and CheckAndRestore or CheckAndClamp treat any mismatch as tampering, then restore or zero
 * the bonus. Validate adds consistency rules and the numeric bounds of IsPlausible.
 */
#pragma warning disable 1591

using System;




namespace ValleRa {
	public class ScoreIntegrity {
		private const float PowExponent = 5.89F;
		private const float PowBase = 7.07F;
		private const float Factor = 17.1F;

		private static GuardedInt guardedBonus;
		private static GuardedInt guardedScore;
		private static GuardedInt guardedStage;


		private static void MarkTampered ()
		{
			if (!GameState.IsTampered)
			{
				GameState.IsTampered = true;

				GameState.IsDirty = true;
			}
		}


		public static int GetCheckValue ()
		{
			return 100100;
		}


		public static int GetGuardedStage ()
		{
			return guardedStage.GetValue ();
		}


		public static void Initialise ()
		{
			// StoreGuarded overwrites these random starting values at once with the current
			// GameState values.
			guardedBonus = new GuardedInt ((int) ValleRa.Math.Random.GetRandom (850) + 149);
			guardedScore = new GuardedInt ((int) ValleRa.Math.Random.GetRandom (940) + 59);
			guardedStage = new GuardedInt ((int) ValleRa.Math.Random.GetRandom (902) + 97);
			StoreGuarded ();
		}


		public static void CheckAndRestore ()
		{
			if (!MatchesGuarded())
			{
				MarkTampered();

				// Only the bonus is rolled back; a mismatched score or stage stays flagged but is
				// not reset.
				RestoreBonus();
			}
		}


		public static void Store ()
		{
			StoreGuarded ();
		}


		public static void CheckAndClamp ()
		{
			if (!MatchesGuarded ())
			{
				MarkTampered ();

				ClampBonus ();
			}
		}


		public static int GetBonus ()
		{
			CheckAndRestore ();

			return GameState.Bonus;
		}


		public static void RestoreBonus ()
		{
			GameState.Bonus = guardedBonus.GetValue ();
		}


		private static bool MatchesGuarded ()
		{
			return (
				(GameState.Bonus == guardedBonus.GetValue ()) &&
				(GameState.Score == guardedScore.GetValue ()) &&
				(GameState.Stage == guardedStage.GetValue ())
			);
		}


		private static void StoreGuarded ()
		{
			guardedBonus.SetValue (GameState.Bonus);
			guardedScore.SetValue (GameState.Score);
			guardedStage.SetValue (GameState.Stage);

			if (GameState.IsTampered)
			{
				ClampBonus ();
			}
		}


		private static void ClampBonus ()
		{
			// An over-limit bonus becomes zero, not MaxBonus, in both the live and guarded copies,
			// so they still match afterwards.
			if (GameState.Bonus > GameState.MaxBonus)
			{
				GameState.Bonus = 0;

				guardedBonus.SetValue (0);
			}
		}


		public static void Validate ()
		{
			if (GameState.GamesPlayed == 0)
			{
				// Progress without games played is flagged, e.g. a positive score while
				// GamesPlayed is zero.
				if ((GameState.Score > 0) || (GameState.Stage > 0) || (GameState.StagesCleared > 0))
				{
					MarkTampered ();
				}
			}

			if (GameState.Score == 0)
			{
				if ((GameState.Stage > 0) || (GameState.StagesCleared > 0))
				{
					MarkTampered ();
				}
			}

			if (GameState.StagesCleared == 0)
			{
				if ((GameState.Score > 0) || (GameState.Stage > 0))
				{
					MarkTampered ();
				}
			}

			if (!IsPlausible())
			{
				MarkTampered ();
			}
		}


		public static bool IsPlausible ()
		{
			// Tampered state is never plausible, so Validate calling MarkTampered again changes
			// nothing.
			return !GameState.IsTampered && IsPlausible (GameState.Score, GameState.Stage, GameState.Bonus);
		}


		public static bool IsPlausible (ScoreRecord record)
		{
			return IsPlausible (record.Score, record.Stage, record.Bonus);
		}


		public static bool IsPlausible (float score, float stage, float bonus)
		{
			if ((score % 10F) != 0F)
			{
				return false;
			}
			else
			{
				float offset = 2.945F;
				float scale = (float)System.Math.Pow(PowBase, PowExponent);
				float limit = 

				Factor;
				float maxScore = (limit - offset) * scale;
				limit *= PowBase;
				limit -= Factor + offset;
				float maxBonus = stage + 34.2F;

				// Convert.ToInt32 rounds each bound: the stage limit is 17.1 × 7.07 − 20.045 ≈
				// 100.85, so stages above 101 fail; with stage 10 the bonus limit 44.2 becomes 44.
				if ((score > System.Convert.ToInt32 (maxScore)) || (stage > System.Convert.ToInt32 (limit)) || (bonus > System.Convert.ToInt32 (maxBonus)))
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}
	}
}
