using UnityEngine;

namespace ValleRa
{
	/// <summary>What the menu transitions share: their clock, background, font and spring, and the state of the fades
	/// and of the ad box.</summary>
	public class Config
	{
		public const float MenuElasticFactor = 0.25f;

		public static bool IsPreUnityFading;
		public static bool AdBoxShown;

		public static float GetDeltaTime()
		{
			return Time.deltaTime;
		}

		/// <summary>The plain texture that fades are drawn with, tinted.</summary>
		public static Texture2D TextureBackground
		{
			get { return SimpleMission.tq5f82j4; }
		}

		public static Font GetStandardFont()
		{
			return GUI.skin != null ? GUI.skin.font : null;
		}

		/// <summary>The game stops for an outside screen: the settings are saved.</summary>
		public static void OnStop()
		{
			PlayerProfile.trySavingProfile();
		}
	}
}
