// Stand-in for the Unity engine's UnityEngine.Resources: the game's assets are not here, so a load gives a blank
// placeholder of the asked type with the asked name; a load without a type gives a blank image.
using System;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path)
		{
			return Load(path, typeof(Texture2D));
		}

		public static void UnloadUnusedAssets()
		{
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}
	}
}
