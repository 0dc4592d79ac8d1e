using UnityEngine;

namespace ValleRa
{
	/// <summary>The hand-over from a menu to the loading mission: once the menu is covered, its assets are let go.</summary>
	public class LoadingTransition
	{
		private bool begun;

		public void begin()
		{
			if (!begun)
			{
				begun = true;
				Resources.UnloadUnusedAssets();
			}
		}
	}
}
