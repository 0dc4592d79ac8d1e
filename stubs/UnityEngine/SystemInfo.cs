// Stand-in for the Unity engine's UnityEngine.SystemInfo: whether the device has an accelerometer, as the host or a test sets it.
namespace UnityEngine
{
	public static class SystemInfo
	{
		public static bool supportsAccelerometer;
	}
}
