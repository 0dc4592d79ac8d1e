namespace ValleRa
{
	/// <summary>The opacity of the menu background, lowered while a fade covers it.</summary>
	public class BackgroundHelper
	{
		public static float BackgroundAlpha = 1f;

		public static void SetBackgroundAlpha(float Alpha)
		{
			BackgroundAlpha = Alpha;
		}
	}
}
