using UnityEngine;

namespace ValleRa
{
	/// <summary>The loading screens of the aircraft, shown while a mission loads.</summary>
	public static class LoadingScreen
	{
		public static Texture2D GetLoadingScreenTexture(liqp5wia Aircraft)
		{
			if (string.IsNullOrEmpty(Aircraft.hj4820gu))
			{
				return null;
			}
			return (Texture2D)Resources.Load(Aircraft.hj4820gu, typeof(Texture2D));
		}
	}
}
