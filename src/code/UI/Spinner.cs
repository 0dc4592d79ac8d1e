/*
 * Show loads the twelve frame textures spinner0 to spinner11 on first use, centres a 64 pixel
 * square and restarts the animation. Update advances one frame every twelfth of a second and Draw
 * paints the current frame, so the owner calls Update every frame and Draw from the GUI pass.
 */
using System.Globalization;
using UnityEngine;

namespace ValleRa
{
	// Animated busy indicator drawn in the middle of the screen.
	public class Spinner
	{
		private const float FrameTime = 0.083333336f;
		private const int FrameCount = 12;

		private static int frame;
		private static Rect drawRect;
		private static Texture2D[] frames;
		private static bool visible;
		private static float frameTimer = 0;

		public static void Show()
		{
			if (frames == null)
			{
				frames = new Texture2D[FrameCount];
				for (int i = 0; i < FrameCount; i++)
				{
					frames[i] = (Texture2D)Resources.Load("spinner" + i.ToString("0", CultureInfo.InvariantCulture));
				}
			}

			float size = 64f;
			float centerX = Screen.width / 2f;
			float centerY = Screen.height / 2f;
			drawRect = new Rect(centerX - size / 2f, centerY - size / 2f, size, size);

			if (frames != null)
			{
				frame = 0;
				frameTimer = 0f;
				visible = true;
			}
		}

		public static void Hide()
		{
			visible = false;
		}

		public static void Update()
		{
			if (visible)
			{
				// Capping deltaTime at one frame time means a slow frame advances at most one
				// image; a full cycle takes 12 * 1/12 = 1 second.
				float deltaTime = Time.deltaTime > FrameTime ? FrameTime : Time.deltaTime;
				frameTimer += deltaTime;
				if (frameTimer > FrameTime)
				{
					frameTimer -= FrameTime;
					frame++;
					if (frame >= FrameCount)
						frame = 0;
				}
			}
		}

		public static void Draw()
		{
			if (visible)
			{
				GUI.DrawTexture(drawRect, frames[frame], ScaleMode.ScaleToFit);
			}
		}
	}
}
