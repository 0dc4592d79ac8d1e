namespace ValleRa
{
	/// <summary>The mission being flown.</summary>
	public class GameManager
	{
		/// <summary>The mission is a quick mission, outside the campaign.</summary>
		public static bool IsQuickMissionRun()
		{
			return GameSession.q4elicbm != null && !GameSession.q4elicbm.pwwg6893;
		}
	}
}
