// Stand-in for the Unity engine's UnityEngine.Touch: a finger on the screen, as the host sets it (pixels from the bottom left).
namespace UnityEngine
{
	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}
}
