// Stand-in for the Unity engine's UnityEngine.GUIStyle: how a GUI element is drawn; kept, not rendered.
namespace UnityEngine
{
	public class GUIStyle
	{
		public Font font;
		public TextAnchor alignment;
		public ImagePosition imagePosition;
		public bool wordWrap;
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
	}
}
