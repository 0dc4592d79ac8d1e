// Stand-in for the Unity engine's UnityEngine.Application: the host sets the network reachability and reads the
// scene load and the quit that the game asks for.
namespace UnityEngine
{
	public static class Application
	{
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static string levelRequested;
		public static bool quitRequested;

		public static AsyncOperation LoadLevelAsync(string name)
		{
			levelRequested = name;
			return new AsyncOperation();
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}
}
