// Stand-in for the Unity engine's UnityEngine.AsyncOperation: a scene load under way, which the host carries out.
namespace UnityEngine
{
	public class AsyncOperation
	{
	}
}
