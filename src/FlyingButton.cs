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
		public void pie3ifdq()
		{
			posX.SetTarget(onX);
		}

		/// <summary>Puts the button off the screen at once, to fly on from there.</summary>
		public void putOffScreen()
		{
			posX.SetPos(offX);
		}

		/// <summary>Flies off the screen.</summary>
		public void loi5z589()
		{
			posX.SetTarget(offX);
		}

		/// <summary>Moves the button on by a frame.</summary>
		public void d8812s4m()
		{
			posX.Update(Config.GetDeltaTime());
		}

		/// <summary>The button is off the screen.</summary>
		public bool b5669665()
		{
			return posX.GetPos() <= -width || posX.GetPos() >= ScreenAdjuster.ReferenceWidth;
		}

		/// <summary>The button's flight is over.</summary>
		public bool pbu4s97r()
		{
			return posX.IsAtEnd();
		}

		/// <summary>Draws the button, highlighted or not; true when it is active, enabled and tapped.</summary>
		public bool obbn4y82(bool Active, bool Highlighted)
		{
			if (currentIcon == null || b5669665())
			{
				return false;
			}

			Rect rect = ScreenAdjuster.dg2s90ss(new Rect(posX.GetPos(), y, width, height));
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

		/// <summary>Draws the button as obbn4y82, its icon placed as the given style places it.</summary>
		public bool is_button(GUIStyle Style, bool Active, bool Highlighted)
		{
			style.alignment = Style.alignment;
			style.imagePosition = Style.imagePosition;
			return obbn4y82(Active, Highlighted);
		}

		/// <summary>Takes other textures, then draws the button as obbn4y82.</summary>
		public bool gpt4ba7u(Texture2D Icon, Texture2D IconHi, bool Active, bool Highlighted)
		{
			currentIcon = Icon;
			currentIconHi = IconHi;
			return obbn4y82(Active, Highlighted);
		}

		/// <summary>Goes back to the button's own textures.</summary>
		public void dq8b297j()
		{
			currentIcon = icon;
			currentIconHi = iconHi;
		}
	}
}
