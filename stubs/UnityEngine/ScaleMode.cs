// Stand-in for the Unity engine's UnityEngine.ScaleMode.
namespace UnityEngine
{
	public enum ScaleMode
	{
		StretchToFill,
		ScaleToFit
	}
}
