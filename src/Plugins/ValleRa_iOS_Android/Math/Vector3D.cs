using System;

namespace ValleRa.Math
{
	/// <summary>Vector in 3D space, a value type: copies are independent.</summary>
	public struct Vector3D
	{
		public double x;
		public double y;
		public double z;

		public Vector3D(double X, double Y, double Z) {
			x = X;
			y = Y;
			z = Z;
		}

		public static Vector3D ZeroVector() {
			return new Vector3D(0.0, 0.0, 0.0);
		}

		public void Zero() {
			x = 0.0;
			y = 0.0;
			z = 0.0;
		}

		public double GetSquare() {
			return x * x + y * y + z * z;
		}

		public double GetMagnitude() {
			return System.Math.Sqrt(GetSquare());
		}

		/// <summary>Scales to unit length; a zero vector stays zero.</summary>
		public void Normalize() {
			double magnitude = GetMagnitude();
			if (magnitude > Double.Epsilon) {
				double inv = 1.0 / magnitude;
				x *= inv;
				y *= inv;
				z *= inv;
			}
		}

		public static Vector3D operator +(Vector3D a, Vector3D b) {
			return new Vector3D(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3D operator -(Vector3D a, Vector3D b) {
			return new Vector3D(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3D operator *(Vector3D v, double s) {
			return new Vector3D(v.x * s, v.y * s, v.z * s);
		}

		public static Vector3D operator *(double s, Vector3D v) {
			return new Vector3D(v.x * s, v.y * s, v.z * s);
		}

		public static Vector3D operator /(Vector3D v, double s) {
			return new Vector3D(v.x / s, v.y / s, v.z / s);
		}

		/// <summary>Dot product.</summary>
		public static double operator *(Vector3D a, Vector3D b) {
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		/// <summary>World to local: the components along the matrix axes.</summary>
		public static Vector3D operator *(Vector3D v, Matrix3D m) {
			return new Vector3D(v * m.i, v * m.j, v * m.k);
		}

		/// <summary>Local to world: the axes weighted by the components.</summary>
		public static Vector3D operator *(Matrix3D m, Vector3D v) {
			return m.i * v.x + m.j * v.y + m.k * v.z;
		}

		/// <summary>Cross product.</summary>
		internal static Vector3D Cross(Vector3D a, Vector3D b) {
			return new Vector3D(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}
}
