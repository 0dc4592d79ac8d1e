using UnityEngine;

namespace ValleRa
{
	/// <summary>The screen darkens while an outside screen (Play Games, the review, the replay) opens over the game.</summary>
	public class ScreenShade
	{
		private const float FadeTime = 0.5f;
		private const float DefaultDarkness = 0.5f;

		private readonly float darkness;
		private float alpha;

		public ScreenShade() : this(DefaultDarkness)
		{
		}

		public ScreenShade(float Darkness)
		{
			darkness = Darkness;
		}

		public void run_update()
		{
			alpha = System.Math.Min(darkness, alpha + darkness * Time.deltaTime / FadeTime);
		}

		/// <summary>The outside screen is up: the screen stays dark until it is gone.</summary>
		public void darken_now()
		{
			alpha = darkness;
		}

		public void show()
		{
			if (SimpleMission.tq5f82j4 != null)
			{
				Color color = GUI.color;
				GUI.color = new Color(0f, 0f, 0f, alpha);
				GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), SimpleMission.tq5f82j4, ScaleMode.StretchToFill, true);
				GUI.color = color;
			}
		}
	}
}
