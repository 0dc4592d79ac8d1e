// Stand-in for the Unity engine's UnityEngine.Mesh: vertices and the triangles over them (three vertex indices each).
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector3[] vertices;
		public int[] triangles;
	}
}
