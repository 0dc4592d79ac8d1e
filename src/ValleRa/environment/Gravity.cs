using ValleRa.Math;

namespace ValleRa.Environment
{
	public static class Gravity
	{
		/// <summary>Standard gravity, pointing down (-z).</summary>
		public static readonly Vector3D vector = new Vector3D(0.0, 0.0, -9.80665);
	}
}
