// Stand-in for the Unity engine's UnityEngine.AudioClip: a blank sound; only its name is kept.
namespace UnityEngine
{
	public class AudioClip : Object
	{
	}
}
