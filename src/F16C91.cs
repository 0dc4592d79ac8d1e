/*
 * Derives from F16C89, whose constructor runs first and completes its table setup and z97v5tp2
 * call. This constructor then overwrites w644g5m0, several scalar fields and the nca458y5,
 * o420678x, i2trl4yd and g5yjt8xa arrays, and calls l48z7j1a.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class F16C91 : F16C89
	{
		public F16C91 ()
		{
			this.w644g5m0 = "F-16C_91";
			this.pec09tgt = 1991;
			this.uw0oe8z6 = 1993;
			this.q41brd93 = true;
			this.yl51ks39 = true;
			this.q3fc77a1 = "F-16C_89";
			this.kpp216ns = string.Empty;
			this.zata875b = string.Empty;
			this.nca458y5 = new string[] {
				"AIM-9M",
				"AIM-120A"
			};
			this.o420678x = new int[] {
				4,
				2
			};
			this.i2trl4yd = new Vector3D[] {
				new Vector3D (-3.9, -1.1, -0.49),
				new Vector3D (3.9, -1.1, -0.49),
				new Vector3D (-4.83, -1.31, -0.08),
				new Vector3D (4.83, -1.31, -0.08),
				new Vector3D (-3.03, -0.86, -0.58),
				new Vector3D (3.03, -0.86, -0.58)
			};
			this.g5yjt8xa = new Angles3D[] {
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -2.5, 90.0),
				new Angles3D (0.0, -2.5, -90.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0)
			};
			// l48z7j1a comes after the replacements, so it sees these arrays rather than F16C89's.
			this.l48z7j1a ();
		}
	}
}
