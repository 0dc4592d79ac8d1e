namespace ValleRa
{
	/// <summary>A notice at the foot of the screen while the game's sound is off.</summary>
	public class MuteText
	{
		public const string Text = "Sound is off";

		public void show()
		{
			if (PlayerProfile.MasterVolume <= 0f)
			{
				LoadingText.gww3t0l5(Text, 1);
			}
		}
	}
}
