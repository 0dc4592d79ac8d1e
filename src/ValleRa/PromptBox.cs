using UnityEngine;

namespace ValleRa
{
	/// <summary>A prompt box that is shown on request while it takes input (registering), until the screen is touched.</summary>
	public class PromptBox
	{
		protected bool _shouldShowBox;	// the box is up

		private bool registering;

		public PromptBox(Texture2D BoxTexture, Texture2D FailedBoxTexture, float XScale, float YScale, TextAnchor BoxPosition, ButtonLayout.Position ButtonPosition)
		{
		}

		public void StartRegistering()
		{
			registering = true;
		}

		public void StopRegistering()
		{
			registering = false;
		}

		public void Update()
		{
			if (_shouldShowBox && registering && Input.touchCount > 0)
			{
				_shouldShowBox = false;
			}
		}

		/// <summary>Shows or hides the box (in its failed look when Failed); true when the box is up.</summary>
		public bool ShowTextBox(bool Show, bool Failed)
		{
			_shouldShowBox = Show && registering;
			return _shouldShowBox;
		}
	}
}
