// Stand-in for the Unity engine's UnityEngine.RaycastHit: where a ray met a collider.
namespace UnityEngine
{
	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
	}
}
