using UnityEngine;

namespace ValleRa
{
	/// <summary>The helmet HUD's scale: the 480x320 reference space over the whole screen.</summary>
	public class helmetGFX
	{
		public static float scaleCenter(float X)
		{
			return ScreenAdjuster.AdjustX(X);
		}

		public static float scaleCenterVertical(float Y)
		{
			return Y * Screen.height / ScreenAdjuster.ReferenceHeight;
		}
	}
}
