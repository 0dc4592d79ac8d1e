// Stand-in for the Unity engine's UnityEngine.GUISkin: a blank skin; only its name is kept.
namespace UnityEngine
{
	public class GUISkin : Object
	{
	}
}
