// Stand-in for the Unity engine's UnityEngine.ImagePosition.
namespace UnityEngine
{
	public enum ImagePosition
	{
		ImageOnly
	}
}
