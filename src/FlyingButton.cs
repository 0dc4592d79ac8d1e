using UnityEngine;

namespace ValleRa
{
	/// <summary>An icon button that flies onto the screen from its side and off again. The anchor says which corner of the
	/// icon sits on its point in the 480x320 reference space, and the side it flies from: the left for left anchors, else
	/// the right.</summary>
	public class FlyingButton
	{
		private const float FlySpeed = 960f;
		private const float DisabledAlpha = 0.5f;

		public bool j3vkrf1q;	// disabled: drawn dimmed, and taps are ignored

		private readonly Texture2D icon;
		private readonly Texture2D iconHi;
		private Texture2D currentIcon;
		private Texture2D currentIconHi;
		private readonly float width;
		private readonly float height;
		private readonly float y;
		private readonly float onX;
		private readonly float offX;
		private readonly ElasticLinear posX;
		private readonly GUIStyle style = new GUIStyle();

		public FlyingButton(Texture2D Icon, Texture2D IconHi, float Width, float Height, TextAnchor Anchor, Layout.Point Position)
		{
			icon = Icon;
			iconHi = IconHi;
			currentIcon = Icon;
			currentIconHi = IconHi;
			width = Width;
			height = Height;

			bool left = Anchor == TextAnchor.UpperLeft || Anchor == TextAnchor.MiddleLeft || Anchor == TextAnchor.LowerLeft;
			bool right = Anchor == TextAnchor.UpperRight || Anchor == TextAnchor.MiddleRight || Anchor == TextAnchor.LowerRight;
			bool upper = Anchor == TextAnchor.UpperLeft || Anchor == TextAnchor.UpperCenter || Anchor == TextAnchor.UpperRight;
			bool lower = Anchor == TextAnchor.LowerLeft || Anchor == TextAnchor.LowerCenter || Anchor == TextAnchor.LowerRight;

			onX = left ? Position.x : (right ? Position.x - Width : Position.x - 0.5f * Width);
			y = upper ? Position.y : (lower ? Position.y - Height : Position.y - 0.5f * Height);
			offX = left ? -Width : ScreenAdjuster.ReferenceWidth;
			posX = new ElasticLinear(offX, FlySpeed, offX, Config.MenuElasticFactor);
		}

		/// <summary>Flies onto the screen.</summary>
		public void fly_on()
		{
			posX.SetTarget(onX);
		}

		/// <summary>Puts the button off the screen at once, to fly on from there.</summary>
		public void putOffScreen()
		{
			posX.SetPos(offX);
		}

		/// <summary>Flies off the screen.</summary>
		public void fly_off()
		{
			posX.SetTarget(offX);
		}

		/// <summary>Moves the button on by a frame.</summary>
		public void update()
		{
			posX.Update(Config.GetDeltaTime());
		}

		/// <summary>The button is off the screen.</summary>
		public bool isOffScreen()
		{
			return posX.GetPos() <= -width || posX.GetPos() >= ScreenAdjuster.ReferenceWidth;
		}

		/// <summary>The button's flight is over.</summary>
		public bool fly_update_is_done()
		{
			return posX.IsAtEnd();
		}

		/// <summary>Draws the button, highlighted or not; true when it is active, enabled and tapped.</summary>
		public bool is_button(bool Active, bool Highlighted)
		{
			if (currentIcon == null || isOffScreen())
			{
				return false;
			}

			Rect rect = ScreenAdjuster.AdjustRect(new Rect(posX.GetPos(), y, width, height));
			Texture2D shown = (Highlighted && currentIconHi != null) ? currentIconHi : currentIcon;
			if (!Active || j3vkrf1q)
			{
				Color color = GUI.color;
				if (j3vkrf1q)
				{
					GUI.color = new Color(color.r, color.g, color.b, color.a * DisabledAlpha);
				}
				GUI.DrawTexture(rect, shown, ScaleMode.ScaleToFit, true);
				GUI.color = color;
				return false;
			}

			style.normal.background = shown;
			style.active.background = currentIconHi != null ? currentIconHi : shown;
			return GUI.Button(rect, string.Empty, style);
		}

		/// <summary>Draws the button as is_button, its icon placed as the given style places it.</summary>
		public bool is_button(GUIStyle Style, bool Active, bool Highlighted)
		{
			style.alignment = Style.alignment;
			style.imagePosition = Style.imagePosition;
			return is_button(Active, Highlighted);
		}

		/// <summary>Takes other textures, then draws the button as is_button.</summary>
		public bool is_button(Texture2D Icon, Texture2D IconHi, bool Active, bool Highlighted)
		{
			currentIcon = Icon;
			currentIconHi = IconHi;
			return is_button(Active, Highlighted);
		}

		/// <summary>Goes back to the button's own textures.</summary>
		public void ResetTextures()
		{
			currentIcon = icon;
			currentIconHi = iconHi;
		}
	}
}
