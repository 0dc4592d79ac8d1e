// Stand-in for the Unity engine's UnityEngine.Object, the base of every engine object: only what the project's code calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public bool keptOnLoad;	// set by DontDestroyOnLoad: the object outlives a scene load

		public static void DontDestroyOnLoad(Object target)
		{
			target.keptOnLoad = true;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject gameObject in GameObject.all)
			{
				foreach (Component component in gameObject.components)
				{
					if (type.IsInstanceOfType(component))
					{
						found.Add(component);
					}
				}
			}
			return found.ToArray();
		}
	}
}
