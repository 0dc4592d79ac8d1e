// Stand-in for the Unity engine's UnityEngine.Collider: the shape of a GameObject that rays can hit.
namespace UnityEngine
{
	public class Collider : Component
	{
	}
}
