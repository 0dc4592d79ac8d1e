using UnityEngine;

namespace ValleRa
{
	/// <summary>The title animation: the title fades in over the screen, or stands at once when it is not animated.</summary>
	public class k009kl6d
	{
		private const float Duration = 3f;

		private readonly Texture2D title;
		private float time;

		public k009kl6d(Texture2D Title, bool Animate)
		{
			title = Title;
			time = Animate ? 0f : Duration;
		}

		/// <summary>The animation is over.</summary>
		public bool rg9huj63()
		{
			return time >= Duration;
		}

		/// <summary>Moves the animation on by a frame.</summary>
		public void r4060r79()
		{
			if (time < Duration)
			{
				time += Time.deltaTime;
			}
		}

		/// <summary>Draws the title.</summary>
		public void kdc8ds22()
		{
			if (title != null)
			{
				Color color = GUI.color;
				GUI.color = new Color(color.r, color.g, color.b, System.Math.Min(1f, time / Duration));
				GUI.DrawTexture(ScreenAdjuster.AdjustRect(new Rect(0f, 0f, ScreenAdjuster.ReferenceWidth, ScreenAdjuster.ReferenceHeight)), title, ScaleMode.ScaleToFit, true);
				GUI.color = color;
			}
		}
	}
}
