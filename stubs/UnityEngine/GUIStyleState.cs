// Stand-in for the Unity engine's UnityEngine.GUIStyleState: the look of a GUI element in one state.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}
}
