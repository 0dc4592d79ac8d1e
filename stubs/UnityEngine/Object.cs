// Stand-in for the Unity engine's UnityEngine.Object, the base of every engine object: only what the project's code calls.
namespace UnityEngine
{
	public class Object
	{
	}
}
