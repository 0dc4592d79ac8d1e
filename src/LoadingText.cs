using UnityEngine;

namespace ValleRa
{
	/// <summary>The status text at the foot of the screen.</summary>
	public class LoadingText
	{
		private const float LineHeight = 20f;

		/// <summary>Draws a message on the given line, counted upwards from the foot of the screen.</summary>
		public static void gww3t0l5(string Message, int Line)
		{
			if (!string.IsNullOrEmpty(Message))
			{
				GUI.Label(ScreenAdjuster.AdjustRect(new Rect(0f, ScreenAdjuster.ReferenceHeight - LineHeight * (Line + 1), ScreenAdjuster.ReferenceWidth, LineHeight)), Message);
			}
		}

		/// <summary>Draws a message centred on the given height of the reference space.</summary>
		public static void ckm9bf9q(string Message, float Y)
		{
			GUI.Label(ScreenAdjuster.AdjustRect(new Rect(0f, Y - 0.5f * LineHeight, ScreenAdjuster.ReferenceWidth, LineHeight)), Message);
		}

		/// <summary>Draws the loading text.</summary>
		public static void show(bool SceneChange)
		{
			gww3t0l5("Loading...", 0);
		}

		/// <summary>Starts the loading text over: it is drawn afresh each frame and keeps nothing from one to the next.</summary>
		public static void reset()
		{
		}
	}
}
