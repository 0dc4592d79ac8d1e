// Stand-in for the Unity engine's UnityEngine.Texture.
namespace UnityEngine
{
	public class Texture : Object
	{
	}
}
