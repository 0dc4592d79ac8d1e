using System;

namespace ValleRa.Math
{
	/// <summary>Orientation matrix: its axes i (right), j (forward) and k (up) in the parent frame.</summary>
	public class Matrix3D
	{
		public Vector3D i;
		public Vector3D j;
		public Vector3D k;

		/// <summary>The identity.</summary>
		public Matrix3D() {
			i = new Vector3D(1.0, 0.0, 0.0);
			j = new Vector3D(0.0, 1.0, 0.0);
			k = new Vector3D(0.0, 0.0, 1.0);
		}

		public Matrix3D(Quaternion q) {
			SetFromQuaternion(q.w, q.x, q.y, q.z);
		}

		public void SetFromAngles(Angles3D angles) {
			SetFromAngles(angles.yaw, angles.pitch, angles.roll);
		}

		public void SetFromAngles(double yaw, double pitch) {
			SetFromAngles(yaw, pitch, 0.0);
		}

		/// <summary>Yaw (clockwise heading), then pitch (nose up), then roll (right wing down).</summary>
		public void SetFromAngles(double yaw, double pitch, double roll) {
			double sy = System.Math.Sin(yaw), cy = System.Math.Cos(yaw);
			double sp = System.Math.Sin(pitch), cp = System.Math.Cos(pitch);
			double sr = System.Math.Sin(roll), cr = System.Math.Cos(roll);
			i = new Vector3D(cy * cr + sy * sp * sr, -sy * cr + cy * sp * sr, -cp * sr);
			j = new Vector3D(sy * cp, cy * cp, sp);
			k = new Vector3D(-sy * sp * cr + cy * sr, -cy * sp * cr - sy * sr, cp * cr);
		}

		/// <summary>Points j along the direction, with no roll.</summary>
		public void SetFromVector(Vector3D dir) {
			Angles3D angles = new Angles3D();
			angles.SetFromVector(dir);
			SetFromAngles(angles.yaw, angles.pitch, 0.0);
		}

		/// <summary>Points j along forward, with k towards up.</summary>
		public void SetFromVectors(Vector3D forward, Vector3D up) {
			j = forward;
			j.Normalize();
			i = Vector3D.Cross(j, up);
			if (i.GetSquare() < Double.Epsilon) {
				SetFromVector(forward);
				return;
			}
			i.Normalize();
			k = Vector3D.Cross(i, j);
		}

		/// <summary>From a unit quaternion (w, x, y, z).</summary>
		public void SetFromQuaternion(double w, double x, double y, double z) {
			i = new Vector3D(1 - 2 * (y * y + z * z), 2 * (x * y + w * z), 2 * (x * z - w * y));
			j = new Vector3D(2 * (x * y - w * z), 1 - 2 * (x * x + z * z), 2 * (y * z + w * x));
			k = new Vector3D(2 * (x * z + w * y), 2 * (y * z - w * x), 1 - 2 * (x * x + y * y));
		}

		/// <summary>Turns the nose to the right (clockwise seen from above) about the own k axis.</summary>
		public void RotateYaw(double angle) {
			double s = System.Math.Sin(angle), c = System.Math.Cos(angle);
			Vector3D ni = i * c - j * s;
			j = j * c + i * s;
			i = ni;
		}

		/// <summary>Raises the nose about the own i axis.</summary>
		public void RotatePitch(double angle) {
			double s = System.Math.Sin(angle), c = System.Math.Cos(angle);
			Vector3D nj = j * c + k * s;
			k = k * c - j * s;
			j = nj;
		}

		/// <summary>Lowers the right wing about the own j axis.</summary>
		public void RotateRoll(double angle) {
			double s = System.Math.Sin(angle), c = System.Math.Cos(angle);
			Vector3D ni = i * c - k * s;
			k = k * c + i * s;
			i = ni;
		}

		/// <summary>Keeps the directions of i and j, and makes the three axes unit length and perpendicular.</summary>
		public void OrthoNormalize() {
			i.Normalize();
			k = Vector3D.Cross(i, j);
			k.Normalize();
			j = Vector3D.Cross(k, i);
		}

		/// <summary>The inverse rotation.</summary>
		public static Matrix3D GetTranspose(Matrix3D m) {
			Matrix3D t = new Matrix3D();
			t.i = new Vector3D(m.i.x, m.j.x, m.k.x);
			t.j = new Vector3D(m.i.y, m.j.y, m.k.y);
			t.k = new Vector3D(m.i.z, m.j.z, m.k.z);
			return t;
		}

		/// <summary>Composes: b is given in the frame of a.</summary>
		public static Matrix3D operator *(Matrix3D a, Matrix3D b) {
			Matrix3D r = new Matrix3D();
			r.i = a * b.i;
			r.j = a * b.j;
			r.k = a * b.k;
			return r;
		}
	}
}
