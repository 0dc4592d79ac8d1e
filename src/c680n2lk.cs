using UnityEngine;

namespace ValleRa
{
	/// <summary>A star of the debrief: empty until its delay is over, then filled (with the star sound) if it was earned.</summary>
	public class c680n2lk
	{
		public static GameObject z31s59m6;	// holds the star sound

		private readonly Texture2D fullTex;
		private readonly Texture2D emptyTex;
		private readonly Rect rect;
		private readonly float delay;
		private readonly bool filled;
		private float timer;
		private bool shown;

		public c680n2lk(Texture2D FullTex, Texture2D EmptyTex, Rect Rect, float Delay, bool Filled)
		{
			fullTex = FullTex;
			emptyTex = EmptyTex;
			rect = ScreenAdjuster.AdjustRect(Rect);
			delay = Delay;
			filled = Filled;
		}

		public void i964u4lq(float DeltaTime)
		{
			if (!shown)
			{
				timer += DeltaTime;
				if (timer >= delay)
				{
					shown = true;
					if (filled && z31s59m6 != null && z31s59m6.audio != null)
					{
						z31s59m6.audio.Play();
					}
				}
			}
		}

		public void ub2a33xt()
		{
			GUI.DrawTexture(rect, (shown && filled) ? fullTex : emptyTex, ScaleMode.ScaleToFit, true);
		}

		/// <summary>Shows the star at once, without its sound.</summary>
		public void o94a80v6()
		{
			shown = true;
		}
	}
}
