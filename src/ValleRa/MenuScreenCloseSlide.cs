using UnityEngine;

namespace ValleRa
{
	/// <summary>Closes a menu screen: an image slides in from the side until it covers the screen.</summary>
	public class MenuScreenCloseSlide
	{
		private const float SlideTime = 0.1f;
		private readonly Texture2D image;
		private readonly bool fromRight;
		private float timer;

		public MenuScreenCloseSlide(Texture2D Image, bool FromRight)
		{
			image = Image;
			fromRight = FromRight;
		}

		public bool Closed
		{
			get { return timer >= SlideTime; }
		}

		public void Update(float DeltaT)
		{
			timer = System.Math.Min(SlideTime, timer + DeltaT);
		}

		public void OnGUI()
		{
			float offset = Screen.width * (1f - timer / SlideTime);
			GUI.DrawTexture(new Rect(fromRight ? offset : -offset, 0f, Screen.width, Screen.height), image, ScaleMode.StretchToFill, false);
		}
	}
}
