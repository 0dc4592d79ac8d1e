// Stand-in for the Unity engine's UnityEngine.GUI: what is drawn is recorded as text lines in `drawn`, which the host
// prints and clears once a frame. A button answers a tap that the host names in `tapped` for the frame: the name of the
// button's texture, or a point "x,y" of the screen that the button covers.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class GUI
	{
		public static readonly List<string> drawn = new List<string>();

		public static GUISkin skin;
		public static Color color = Color.white;
		public static Color contentColor = Color.white;
		public static string tapped;

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
		{
			DrawTexture(position, image, scaleMode, true, 0f);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend)
		{
			DrawTexture(position, image, scaleMode, alphaBlend, 0f);
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			string alpha = color.a < 1f ? string.Format(CultureInfo.InvariantCulture, " alpha {0:0.0}", color.a) : "";
			drawn.Add("texture " + (image != null ? image.name : "(none)") + " " + position + " " + scaleMode + alpha);
		}

		public static void Label(Rect position, string text)
		{
			drawn.Add("label \"" + text + "\" " + position);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Label(position, text);
		}

		public static void Box(Rect position, string text)
		{
			drawn.Add(string.IsNullOrEmpty(text) ? "box " + position : "box \"" + text + "\" " + position);
		}

		public static bool Button(Rect position, string text)
		{
			return Button(position, text, new GUIStyle());
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			string name = style.normal.background != null ? style.normal.background.name : text;
			drawn.Add("button " + name + " " + position);
			string[] point = (tapped ?? "").Split(',');
			float x, y;
			if (point.Length == 2 && float.TryParse(point[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(point[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
			{
				return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
			}
			return tapped == name;
		}
	}
}
