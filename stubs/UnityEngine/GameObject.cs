// Stand-in for the Unity engine's UnityEngine.GameObject: holds its components; the live objects of the scene are listed in `all`.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public static readonly List<GameObject> all = new List<GameObject>();

		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			transform = AddComponent<Transform>();
		}

		public Collider collider
		{
			get { return (Collider)GetComponent("Collider"); }
		}

		// The first component of the named type or of a type derived from it.
		public Component GetComponent(string type)
		{
			foreach (Component component in components)
			{
				for (System.Type t = component.GetType(); t != null; t = t.BaseType)
				{
					if (t.Name == type)
					{
						return component;
					}
				}
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public AudioSource audio
		{
			get
			{
				foreach (Component component in components)
				{
					if (component is AudioSource)
					{
						return (AudioSource)component;
					}
				}
				return null;
			}
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject gameObject in all)
			{
				if (gameObject.name == name)
				{
					return gameObject;
				}
			}
			return null;
		}
	}
}
