// Stand-in for the Unity engine's UnityEngine.Input: the host sets the fingers on the screen (or only how many there
// are), the device's acceleration, the axes, the buttons held and those pressed and released in the current frame, and
// lists the keys released in the current frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		public static readonly List<KeyCode> keysUp = new List<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static Vector3 acceleration;
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly List<string> buttons = new List<string>();
		public static readonly List<string> buttonsDown = new List<string>();
		public static readonly List<string> buttonsUp = new List<string>();

		public static int touchCount
		{
			get { return touches.Length; }
			set { touches = new Touch[value]; }
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return keysUp.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			float value;
			return axes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static bool GetButton(string buttonName)
		{
			return buttons.Contains(buttonName);
		}

		public static bool GetButtonDown(string buttonName)
		{
			return buttonsDown.Contains(buttonName);
		}

		public static bool GetButtonUp(string buttonName)
		{
			return buttonsUp.Contains(buttonName);
		}

		// The axes and buttons read as at rest until the host sets them again.
		public static void ResetInputAxes()
		{
			axes.Clear();
			buttons.Clear();
			buttonsDown.Clear();
			buttonsUp.Clear();
		}
	}
}
