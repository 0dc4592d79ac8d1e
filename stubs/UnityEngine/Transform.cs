// Stand-in for the Unity engine's UnityEngine.Transform: a GameObject's place in Unity's frame and its children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public readonly List<Transform> children = new List<Transform>();

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
		}

		public IEnumerator GetEnumerator()
		{
			return children.GetEnumerator();
		}
	}
}
