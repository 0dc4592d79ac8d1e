// Stand-in for the Unity engine's UnityEngine.MeshCollider: a collider over a mesh whose vertices are in world
// coordinates; rays are cast against its triangles for real.
namespace UnityEngine
{
	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;

		public Bounds bounds
		{
			get
			{
				Bounds box = new Bounds();
				box.min = sharedMesh.vertices[0];
				box.max = sharedMesh.vertices[0];
				foreach (Vector3 v in sharedMesh.vertices)
				{
					box.min = new Vector3(System.Math.Min(box.min.x, v.x), System.Math.Min(box.min.y, v.y), System.Math.Min(box.min.z, v.z));
					box.max = new Vector3(System.Math.Max(box.max.x, v.x), System.Math.Max(box.max.y, v.y), System.Math.Max(box.max.z, v.z));
				}
				return box;
			}
		}

		// The nearest triangle that the ray meets within maxDistance (Moller-Trumbore).
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			bool found = false;
			Vector3[] v = sharedMesh.vertices;
			int[] t = sharedMesh.triangles;
			for (int i = 0; i + 2 < t.Length; i += 3)
			{
				Vector3 edge1 = v[t[i + 1]] - v[t[i]];
				Vector3 edge2 = v[t[i + 2]] - v[t[i]];
				Vector3 p = Vector3.Cross(ray.direction, edge2);
				float det = Vector3.Dot(edge1, p);
				if (System.Math.Abs(det) < 1e-8f)
				{
					continue;
				}
				Vector3 s = ray.origin - v[t[i]];
				float a = Vector3.Dot(s, p) / det;
				Vector3 q = Vector3.Cross(s, edge1);
				float b = Vector3.Dot(ray.direction, q) / det;
				float distance = Vector3.Dot(edge2, q) / det;
				if (a < 0f || b < 0f || a + b > 1f || distance < 0f || distance > maxDistance || (found && distance >= hitInfo.distance))
				{
					continue;
				}
				found = true;
				hitInfo.distance = distance;
				hitInfo.point = ray.origin + ray.direction * distance;
			}
			return found;
		}
	}
}
