using System.Globalization;
using UnityEngine;

namespace ValleRa
{
	/// <summary>The title of the selected aircraft at the top of the detail screen, with the player's level and keys. It flies
	/// in from above, and out again, with the screen's buttons.</summary>
	public class SelectableAircraftIcon
	{
		private const float Height = 32f;
		private const float FlyTime = 0.25f;
		private readonly Texture2D background;
		private readonly Texture2D levelIcon;
		private readonly Texture2D keyIcon;
		private readonly bool showKeys;
		private float offset = -Height;
		private float target = -Height;

		public SelectableAircraftIcon(Texture2D Background, Texture2D LevelIcon, Texture2D KeyIcon, Texture2D OwnedIcon, Texture2D LockedIcon, bool ShowKeys, GUIStyle Style)
		{
			background = Background;
			levelIcon = LevelIcon;
			keyIcon = KeyIcon;
			showKeys = ShowKeys;
		}

		public void fly_on()
		{
			target = 0f;
		}

		public void fly_off()
		{
			target = -Height;
		}

		public void update()
		{
			float step = Height * Time.deltaTime / FlyTime;
			offset = offset < target ? System.Math.Min(target, offset + step) : System.Math.Max(target, offset - step);
		}

		public void render(liqp5wia Aircraft)
		{
			if (Aircraft == null)
			{
				return;
			}
			Color color = GUI.color;
			GUI.color = new Color(0f, 0f, 0f, 0.5f);
			GUI.DrawTexture(ScreenAdjuster.AdjustRect(new Rect(65f, offset, 350f, Height)), background, ScaleMode.StretchToFill, true);
			GUI.color = color;
			GUI.Label(ScreenAdjuster.AdjustRect(new Rect(75f, offset, 200f, Height)), Aircraft.wnm1rm5c);
			GUI.DrawTexture(ScreenAdjuster.AdjustRect(new Rect(285f, offset + 4f, 24f, 24f)), levelIcon, ScaleMode.ScaleToFit, true);
			GUI.Label(ScreenAdjuster.AdjustRect(new Rect(311f, offset, 40f, Height)), GameConfig.playerLevel.ToString(CultureInfo.InvariantCulture));
			if (showKeys)
			{
				GUI.DrawTexture(ScreenAdjuster.AdjustRect(new Rect(355f, offset + 4f, 24f, 24f)), keyIcon, ScaleMode.ScaleToFit, true);
				GUI.Label(ScreenAdjuster.AdjustRect(new Rect(381f, offset, 34f, Height)), GameConfig.quk6jzny.ToString(CultureInfo.InvariantCulture));
			}
		}
	}
}
