// Stand-in for the Unity engine's UnityEngine.Input: the host lists the keys released in the current frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static readonly List<KeyCode> keysUp = new List<KeyCode>();

		public static bool GetKeyUp(KeyCode key)
		{
			return keysUp.Contains(key);
		}
	}
}
