// Stand-in for the Unity engine's UnityEngine.Mathf: float helpers, computed for real.
namespace UnityEngine
{
	public static class Mathf
	{
		public static float Abs(float f)
		{
			return System.Math.Abs(f);
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * System.Math.Clamp(t, 0f, 1f);
		}
	}
}
