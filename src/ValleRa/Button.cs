namespace ValleRa
{
	/// <summary>A touch button drawn through Transition2D: visible once drawn; when pressed it plays its sound and fades
	/// out.</summary>
	public class Button
	{
		private const float AnimateTime = 0.25f;

		private m37u805o pressSound;
		private bool visible;
		private bool pressed;
		private float animateTimer;

		public void loadSounds()
		{
			pressSound = new m37u805o("ButtonPress", false, false);
		}

		/// <summary>A frame starts: the fade of a pressed button moves on.</summary>
		public void OnRenderStart()
		{
			if (pressed && animateTimer < AnimateTime)
			{
				animateTimer += UnityEngine.Time.deltaTime;
			}
		}

		public bool IsVisible()
		{
			return visible;
		}

		public bool IsAnimateDone()
		{
			return pressed && animateTimer >= AnimateTime;
		}

		public void Press()
		{
			if (!pressed)
			{
				pressed = true;
				if (pressSound != null)
				{
					pressSound.q4cu3eyi();
				}
			}
		}

		/// <summary>The button is drawn with this opacity.</summary>
		public float Drawn()
		{
			visible = true;
			return pressed ? System.Math.Max(0f, 1f - animateTimer / AnimateTime) : 1f;
		}
	}
}
