// Stand-in for the Unity engine's UnityEngine.Resources: the game's assets are not here, so a load of a given type gives
// a blank placeholder of that type with the asked name; a load by name alone gives what the host put in the folder
// under that name (blank placeholders), else nothing, as for a missing asset. An unload of the unused assets is recorded in
// NativeCallbacks.log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Resources
	{
		public static readonly Dictionary<string, Object> folder = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			return folder.TryGetValue(path, out asset) ? asset : null;
		}

		public static void UnloadUnusedAssets()
		{
			NativeCallbacks.log.Add("engine: unused assets unloaded");
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}

		// A placeholder holds no memory to give back.
		public static void UnloadAsset(Object assetToUnload)
		{
		}
	}
}
