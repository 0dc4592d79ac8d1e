namespace ValleRa
{
	/// <summary>A score to check with ScoreIntegrity.IsPlausible.</summary>
	public class ScoreRecord
	{
		public int Score;

		public int Stage;

		public int Bonus;
	}
}
