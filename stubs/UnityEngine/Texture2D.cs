// Stand-in for the Unity engine's UnityEngine.Texture2D: a blank image; only its name is kept.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
	}
}
