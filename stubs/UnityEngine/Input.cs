// Stand-in for the Unity engine's UnityEngine.Input: the host lists the keys released in the current frame, and sets the
// fingers on the screen.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static readonly List<KeyCode> keysUp = new List<KeyCode>();

		public static int touchCount;

		public static bool GetKeyUp(KeyCode key)
		{
			return keysUp.Contains(key);
		}
	}
}
