// Stand-in for the Unity engine's UnityEngine.Time: the host advances it frame by frame.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static int frameCount;
	}
}
