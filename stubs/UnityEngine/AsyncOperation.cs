// Stand-in for the Unity engine's UnityEngine.AsyncOperation: a scene load under way; the host marks it done.
namespace UnityEngine
{
	public class AsyncOperation
	{
		public bool isDone;
	}
}
