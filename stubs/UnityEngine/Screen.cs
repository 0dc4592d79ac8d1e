// Stand-in for the Unity engine's UnityEngine.Screen: the size is set by the host.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
		public static bool fullScreen;
		public static int sleepTimeout;
	}
}
