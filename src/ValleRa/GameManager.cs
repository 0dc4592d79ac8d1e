namespace ValleRa
{
	/// <summary>The mission being flown.</summary>
	public class GameManager
	{
		/// <summary>The mission is a quick mission, outside the campaign.</summary>
		public static bool IsQuickMissionRun()
		{
			return tu01pcmf.q4elicbm != null && !tu01pcmf.q4elicbm.pwwg6893;
		}
	}
}
