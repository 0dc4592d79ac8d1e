namespace ValleRa
{
	/// <summary>The end of a session: the player is asked whether to quit.</summary>
	public class Shutdown
	{
		/// <summary>The box shown at the end goes with the quit dialog.</summary>
		public static bool ShouldShowEndingBox
		{
			get { return SimpleMission.c94w1ut3; }
		}
	}
}
