// Stand-in for the Unity engine's UnityEngine.ImagePosition.
namespace UnityEngine
{
	public enum ImagePosition
	{
		ImageLeft,
		ImageAbove,
		ImageOnly,
		TextOnly
	}
}
