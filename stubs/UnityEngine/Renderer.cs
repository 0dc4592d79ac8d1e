// Stand-in for the Unity engine's UnityEngine.Renderer: draws nothing, keeps whether it is enabled.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}
}
