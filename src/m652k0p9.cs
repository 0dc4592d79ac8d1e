namespace ValleRa
{
	/// <summary>A notice at the foot of the screen while the game's sound is off.</summary>
	public class m652k0p9
	{
		public const string Text = "Sound is off";

		public void b58dp7iz()
		{
			if (nc7324g8.x550b51u <= 0f)
			{
				tf07j63k.gww3t0l5(Text, 1);
			}
		}
	}
}
