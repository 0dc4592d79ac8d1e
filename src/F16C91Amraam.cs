/*
 * Derives from F16C91, so the F16C89 and F16C91 constructors both run before this one. l48z7j1a is
 * therefore called once in F16C91's constructor and again here, after these arrays replace the
 * ones set there. The int constructor chains to the parameterless one and then sets c29za9hj.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class F16C91Amraam : F16C91
	{
		public F16C91Amraam ()
		{
			this.w644g5m0 = "F-16C_91";
			this.q41brd93 = true;
			this.yl51ks39 = true;
			this.zata875b = "The F-16C in 1991 is upgraded with AMRAAM missiles.";
			this.r976kzbt = "F-16C_91";
			this.nca458y5 = new string[] {
				"AIM-9M",
				"AIM-120A"
			};
			this.o420678x = new int[] {
				2,
				4
			};
			this.i2trl4yd = new Vector3D[] {
				new Vector3D (-3.9, -1.1, -0.49),
				new Vector3D (3.9, -1.1, -0.49),
				new Vector3D (-3.03, -0.86, -0.58),
				new Vector3D (3.03, -0.86, -0.58),
				new Vector3D (-4.854, -1.31, -0.08),
				new Vector3D (4.854, -1.31, -0.08)
			};
			this.g5yjt8xa = new Angles3D[] {
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -3.0, 0.0),
				new Angles3D (0.0, -2.5, 90.0),
				new Angles3D (0.0, -2.5, -90.0)
			};
			// Six flags, the same count as i2trl4yd. They are true at indices 0, 1, 4 and 5, the
			// ±3.9 and ±4.854 positions.
			this.jqj8liz4 = new bool[] {
				true,
				true,
				false,
				false,
				true,
				true
			};
			this.l48z7j1a ();
		}

		public F16C91Amraam (int instid) : this ()
		{
			this.c29za9hj = instid;
		}
	}
}
