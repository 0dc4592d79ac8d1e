// Stand-in for the Unity engine's UnityEngine.AudioVelocityUpdateMode.
namespace UnityEngine
{
	public enum AudioVelocityUpdateMode
	{
		Auto,
		Fixed
	}
}
