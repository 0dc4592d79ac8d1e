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

		public static Object Instantiate(Object original)
		{
			return Instantiate(original, ((GameObject)original).transform.position, ((GameObject)original).transform.rotation);
		}

		// A copy of the GameObject with copies of its components, placed at the position and rotation.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			foreach (Component component in source.components)
			{
				if (!(component is Transform))
				{
					Component part = (Component)component.MemberwiseClone();
					part.gameObject = copy;
					copy.components.Add(part);
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			GameObject.all.Remove(obj as GameObject);
		}
	}
}
