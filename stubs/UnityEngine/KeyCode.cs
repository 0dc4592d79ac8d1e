// Stand-in for the Unity engine's UnityEngine.KeyCode: the keys that the project's code reads.
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape = 27,
		Menu = 319
	}
}
