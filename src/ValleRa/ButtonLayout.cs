namespace ValleRa
{
	/// <summary>Where a prompt box puts its button.</summary>
	public class ButtonLayout
	{
		public enum Position
		{
		}
	}
}
