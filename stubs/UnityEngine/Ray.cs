// Stand-in for the Unity engine's UnityEngine.Ray: a half line from an origin along a direction.
namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}
}
