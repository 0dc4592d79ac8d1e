// Stand-in for the Unity engine's UnityEngine.Component: a part attached to a GameObject.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public Renderer renderer
		{
			get { return (Renderer)gameObject.GetComponent("Renderer"); }
		}
	}
}
