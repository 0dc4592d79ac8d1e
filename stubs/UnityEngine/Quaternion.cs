// Stand-in for the Unity engine's UnityEngine.Quaternion: a rotation in Unity's frame (y up, z forward), computed for real.
namespace UnityEngine
{
	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0f, 0f, 0f, 1f); }
		}

		// The rotation that turns z forward onto the given direction, with y as near the world's up as it can be.
		public static Quaternion LookRotation(Vector3 forward)
		{
			forward.Normalize();
			if (forward.magnitude < 0.5f)
			{
				return identity;
			}
			Vector3 right = Vector3.Cross(Vector3.up, forward);
			if (right.magnitude < 1e-5f)
			{
				right = new Vector3(1f, 0f, 0f);
			}
			right.Normalize();
			Vector3 up = Vector3.Cross(forward, right);
			return FromAxes(right, up, forward);
		}

		private static Quaternion FromAxes(Vector3 right, Vector3 up, Vector3 forward)
		{
			float trace = right.x + up.y + forward.z;
			Quaternion q;
			if (trace > 0f)
			{
				float s = (float)System.Math.Sqrt(trace + 1f) * 2f;
				q = new Quaternion((up.z - forward.y) / s, (forward.x - right.z) / s, (right.y - up.x) / s, 0.25f * s);
			}
			else if (right.x > up.y && right.x > forward.z)
			{
				float s = (float)System.Math.Sqrt(1f + right.x - up.y - forward.z) * 2f;
				q = new Quaternion(0.25f * s, (up.x + right.y) / s, (forward.x + right.z) / s, (up.z - forward.y) / s);
			}
			else if (up.y > forward.z)
			{
				float s = (float)System.Math.Sqrt(1f + up.y - right.x - forward.z) * 2f;
				q = new Quaternion((up.x + right.y) / s, 0.25f * s, (forward.y + up.z) / s, (forward.x - right.z) / s);
			}
			else
			{
				float s = (float)System.Math.Sqrt(1f + forward.z - right.x - up.y) * 2f;
				q = new Quaternion((forward.x + right.z) / s, (forward.y + up.z) / s, 0.25f * s, (right.y - up.x) / s);
			}
			return q;
		}

		// Turns a towards b by the fraction t of the angle between them, the short way round.
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			t = System.Math.Clamp(t, 0f, 1f);
			float cos = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			if (cos < 0f)
			{
				cos = -cos;
				b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
			}
			float wa = 1f - t;
			float wb = t;
			if (cos < 0.9999f)
			{
				float angle = (float)System.Math.Acos(cos);
				float sin = (float)System.Math.Sin(angle);
				wa = (float)System.Math.Sin((1f - t) * angle) / sin;
				wb = (float)System.Math.Sin(t * angle) / sin;
			}
			Quaternion q = new Quaternion(wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
			float length = (float)System.Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 axis = new Vector3(q.x, q.y, q.z);
			Vector3 t = Vector3.Cross(axis, v) * 2f;
			return v + t * q.w + Vector3.Cross(axis, t);
		}
	}
}
