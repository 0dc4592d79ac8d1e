// Stand-in for the Unity engine's UnityEngine.Bounds: an axis-aligned box.
namespace UnityEngine
{
	public struct Bounds
	{
		public Vector3 min;
		public Vector3 max;

		public Vector3 size
		{
			get { return max - min; }
		}
	}
}
