// Stand-in for the Unity engine's UnityEngine.Font: a blank font; only its name is kept.
namespace UnityEngine
{
	public class Font : Object
	{
	}
}
