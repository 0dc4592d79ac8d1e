// Stand-in for the Unity engine's UnityEngine.GUISkin: a blank skin; only its name and font are kept.
namespace UnityEngine
{
	public class GUISkin : Object
	{
		public Font font;
	}
}
