namespace ValleRa
{
	/// <summary>A notice at the foot of the screen while the game's sound is off.</summary>
	public class LuaMenuScreen
	{
		public const string Text = "Sound is off";

		public void b58dp7iz()
		{
			if (PlayerProfile.x550b51u <= 0f)
			{
				LoadingText.gww3t0l5(Text, 1);
			}
		}
	}
}
