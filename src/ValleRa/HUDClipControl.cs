using UnityEngine;

namespace ValleRa
{
	/// <summary>The messages drawn over the flight HUD: the HUD is clipped while any is up.</summary>
	public class HUDClipControl
	{
		public static int Clips;

		public static void AddHUDClip()
		{
			Clips++;
		}

		public static void RemoveHUDClip()
		{
			if (Clips > 0)
			{
				Clips--;
			}
		}

		public static Font font18()
		{
			return Config.GetStandardFont();
		}
	}
}
