using UnityEngine;

namespace ValleRa
{
	/// <summary>The screens' layout: they are drawn in a 480x320 reference space scaled to the screen, less the ad banner
	/// at the foot of the screen unless the layout is full screen.</summary>
	public class ScreenAdjuster
	{
		public const float ReferenceWidth = 480f;
		public const float ReferenceHeight = 320f;

		private static bool fullScreen;

		/// <summary>Lays the screens out on the whole screen, or above the ad banner.</summary>
		public static void ApplyLayout(bool FullScreen)
		{
			fullScreen = FullScreen;
		}

		/// <summary>The screen x of an x in the reference space.</summary>
		public static float AdjustX(float X)
		{
			return X * Screen.width / ReferenceWidth;
		}

		/// <summary>The debrief's big image (success or failure) in the reference space: centred above the stars.</summary>
		public static Rect qxj4dtwf()
		{
			return new Rect(80f, 4f, 320f, 64f);
		}

		/// <summary>The screen rectangle of a rectangle in the reference space.</summary>
		public static Rect AdjustRect(Rect Reference)
		{
			float height = GameMisc.GetHeight(fullScreen);
			float scaleX = Screen.width / ReferenceWidth;
			float scaleY = height / ReferenceHeight;
			return new Rect(Reference.x * scaleX, Reference.y * scaleY, Reference.width * scaleX, Reference.height * scaleY);
		}
	}
}
