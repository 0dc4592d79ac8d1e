using UnityEngine;

namespace ValleRa
{
	/// <summary>The review button: when offered it flies on with the others, and a tap asks the player to rate the game.</summary>
	public class yc57k0el : FlyingButton
	{
		private bool offered;

		public yc57k0el(Texture2D icon, Texture2D iconHi, float width, float height, TextAnchor anchor, Layout.Point position) : base(icon, iconHi, width, height, anchor, position)
		{
		}

		/// <summary>Offers the review, or not.</summary>
		public void xo6318t9(bool Offered)
		{
			offered = Offered;
		}

		public new void fly_on()
		{
			if (offered)
			{
				base.fly_on();
			}
		}

		/// <summary>Draws the button; when tapped, the review prompt opens over the game and the profile saves that the
		/// player was asked. True when tapped.</summary>
		public bool e747y0s9()
		{
			if (offered && is_button(true, false))
			{
				GameConfig.vm7fzja7 = true;
				SimpleMission.vn794754(false);
				SimpleMission.SwitchToStartScreen();
				SimpleMission.returnPending = true;
				UIViews.promptForReview(true);
				return true;
			}
			return false;
		}
	}
}
