using System;

namespace ValleRa.Math
{
	/// <summary>Rotation quaternion in double precision, in the same axes as Matrix3D.</summary>
	public class Quaternion
	{
		public double w;
		public double x;
		public double y;
		public double z;

		/// <summary>No rotation.</summary>
		public Quaternion() {
			w = 1.0;
		}

		private Quaternion(double W, double X, double Y, double Z) {
			w = W;
			x = X;
			y = Y;
			z = Z;
		}

		/// <summary>Yaw (clockwise heading), then pitch (nose up) about the turned axes.</summary>
		public void SetFromAngles(double yaw, double pitch) {
			Quaternion q = new Quaternion(System.Math.Cos(-0.5 * yaw), 0.0, 0.0, System.Math.Sin(-0.5 * yaw))
				* new Quaternion(System.Math.Cos(0.5 * pitch), System.Math.Sin(0.5 * pitch), 0.0, 0.0);
			Set(q);
		}

		public Quaternion GetInverse() {
			double square = w * w + x * x + y * y + z * z;
			double inv = square > Double.Epsilon ? 1.0 / square : 1.0;
			return new Quaternion(w * inv, -x * inv, -y * inv, -z * inv);
		}

		public void SetFromMatrix(Matrix3D m) {
			double trace = m.i.x + m.j.y + m.k.z;
			if (trace > 0.0) {
				double s = 0.5 / System.Math.Sqrt(trace + 1.0);
				w = 0.25 / s;
				x = (m.j.z - m.k.y) * s;
				y = (m.k.x - m.i.z) * s;
				z = (m.i.y - m.j.x) * s;
			} else if (m.i.x > m.j.y && m.i.x > m.k.z) {
				double s = 2.0 * System.Math.Sqrt(1.0 + m.i.x - m.j.y - m.k.z);
				w = (m.j.z - m.k.y) / s;
				x = 0.25 * s;
				y = (m.j.x + m.i.y) / s;
				z = (m.k.x + m.i.z) / s;
			} else if (m.j.y > m.k.z) {
				double s = 2.0 * System.Math.Sqrt(1.0 + m.j.y - m.i.x - m.k.z);
				w = (m.k.x - m.i.z) / s;
				x = (m.j.x + m.i.y) / s;
				y = 0.25 * s;
				z = (m.k.y + m.j.z) / s;
			} else {
				double s = 2.0 * System.Math.Sqrt(1.0 + m.k.z - m.i.x - m.j.y);
				w = (m.i.y - m.j.x) / s;
				x = (m.k.x + m.i.z) / s;
				y = (m.k.y + m.j.z) / s;
				z = 0.25 * s;
			}
		}

		/// <summary>The unit axis and the angle (radians) of the rotation.</summary>
		public void GetAxisAndRotation(out Vector3D axis, out double angle) {
			double cw = Misc.Clamp(-1.0, 1.0, w);
			angle = 2.0 * System.Math.Acos(cw);
			double s = System.Math.Sqrt(1.0 - cw * cw);
			if (s > 1e-9) {
				axis = new Vector3D(x / s, y / s, z / s);
			} else {
				axis = new Vector3D(1.0, 0.0, 0.0);
			}
		}

		public void SetAxisAndRotation(Vector3D axis, double angle) {
			axis.Normalize();
			double s = System.Math.Sin(0.5 * angle);
			w = System.Math.Cos(0.5 * angle);
			x = axis.x * s;
			y = axis.y * s;
			z = axis.z * s;
		}

		/// <summary>Hamilton product: b applied in the frame of a.</summary>
		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z,
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w);
		}

		private void Set(Quaternion q) {
			w = q.w;
			x = q.x;
			y = q.y;
			z = q.z;
		}
	}
}
