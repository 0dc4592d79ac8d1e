using UnityEngine;

namespace ValleRa
{
	/// <summary>Draws a button's elements with the button's fade.</summary>
	public class Transition2D
	{
		private static Color savedColor;

		public static void BeginButton(Button button)
		{
			savedColor = GUI.color;
			GUI.color = new Color(savedColor.r, savedColor.g, savedColor.b, savedColor.a * button.Drawn());
		}

		public static void EndButton()
		{
			GUI.color = savedColor;
		}
	}
}
