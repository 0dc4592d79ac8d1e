using ValleRa.Math;

namespace ValleRa {
	/// <summary>A turreted unit's data: its turret, gun, missile launcher and radar.</summary>
	public class qusno486 {
		public double u6gg61o8;         // Mass
		public bool d5357806;           // Has a turret
		public Vector3D nog0qkab;       // Turret origin on the body
		public Vector3D u6kb71p5;       // Turret pivot
		public double is3p76ny;         // Rest yaw
		public double vnb33i87;         // Rest pitch
		public double f52m6u2k;         // Yaw rate
		public double c6142lm9;         // Pitch rate
		public bool m31k553i;           // Yaw is limited
		public double iriva99c;         // Minimum yaw
		public double f68gvp14;         // Maximum yaw
		public double v49pa9ug;         // Minimum pitch
		public double sq3tg8i6;         // Maximum pitch

		public jehkl86m x58i2z63;       // Gun
		public Vector3D[] t8v54ea1;     // Gun muzzles on the turret
		public double uph740mf;         // Gun range
		public int iz6g6j08;            // Drop counter at the start
		public int u50y44ey;            // Lead counter at the start

		public fzb223xt vb7736s9;       // Launcher's missile
		public Vector3D[] a75jm9g9;     // Rails on the turret
		public string pw34w630;         // Load on the rails; null when launches are not limited to the rails
		public double sh6q9b83;         // Launch range
		public double czq7470j;         // Minimum launch range
		public double w59zzv54;         // Maximum target height above the unit
		public double fzl395i0;         // Launch cone cosine
		public int z1ga34f6;            // Missiles in flight at most
		public double tv4z2dg3;         // Time between launches
		public double mf946j2q;         // Time until the launcher is ready

		public double uhmo8b2d;         // Radar detection range
		public double l0no03rn;         // Below this the radar's reach shrinks in proportion
	}
}
