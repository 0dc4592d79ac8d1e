// Stand-in for the Unity engine's UnityEngine.GUI: what is drawn is recorded as text lines in `drawn`, which the host
// prints and clears once a frame.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class GUI
	{
		public static readonly List<string> drawn = new List<string>();

		public static GUISkin skin;
		public static Color color = Color.white;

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
	}
}
