using ValleRa.Math;

namespace ValleRa {
	public abstract class missile : fzb223xt {
		public new enum GuidanceType {
			SemiActiveRadar = (int)vwv6s959.wi720k4r,
			Infrared = (int)vwv6s959.wa94iy15,
			InfraredRearAspect = (int)vwv6s959.ow05g2wc,
			InfraredAllAspect = (int)vwv6s959.na5may46,
			CommandGuided = (int)vwv6s959.a56b42bc,
			Laser = (int)MissileType.GuidanceType.Direct,
			AntiRadiation = (int)MissileType.GuidanceType.TargetOfOpportunity
		}

		public string designation { get { return vyqjf91m; } set { vyqjf91m = value; } }
		public string name { get { return x6z07926; } set { x6z07926 = value; } }
		public string oldname { get { return vja186u5; } set { vja186u5 = value; } }
		public double mass { get { return u6vt4ewb; } set { u6vt4ewb = value; } }
		public double diameter { get { return gpx4f42r; } set { gpx4f42r = value; } }
		public double length { get { return z2k3w25i; } set { z2k3w25i = value; } }
		public double maxaoa { get { return h382el89; } set { h382el89 = value; } }
		public double torque { get { return rlfj6np9; } set { rlfj6np9 = value; } }
		public double maneuverability { get { return ta1w20p3; } set { ta1w20p3 = value; } }
		public double maxacceleration { get { return moz4a579; } set { moz4a579 = value; } }
		public new GuidanceType guidance { get { return (GuidanceType)btvtqyzp; } set { btvtqyzp = (vwv6s959)value; } }
		public int Static_Pk { get { return g9ajlw3l; } set { g9ajlw3l = value; } }
		public double maxG { get { return ll048p2p; } set { ll048p2p = value; } }
		public double launcherType { get { return u7tn7hub; } set { u7tn7hub = value; } }
		public int info_max_locks_spotted { get { return p5rgch59; } set { p5rgch59 = value; } }
		public double lockTime { get { return vs5y65yi; } set { vs5y65yi = value; } }
		public double gimbalLimit { get { return of7v8jl2; } set { of7v8jl2 = value; } }
		public double seekerQuality { get { return ou72643x; } set { ou72643x = value; } }
		public double fuse_radius { get { return b89el98z; } set { b89el98z = value; } }
		public double fuel { get { return e6mi8d7z; } set { e6mi8d7z = value; } }
		public int track_pct { get { return h9pxgs3g; } set { h9pxgs3g = value; } }
		public double track_abl_rate { get { return wx2380m2; } set { wx2380m2 = value; } }
		public double dragFactor { get { return xpx6fn2h; } set { xpx6fn2h = value; } }
		public double ground_rdr_jam_range { get { return fj5h112z; } set { fj5h112z = value; } }
		public double peakthrust { get { return rt206gny; } set { rt206gny = value; } }
		public double burntime { get { return y75yg55f; } set { y75yg55f = value; } }
		public Vector3D centerOfMassOffset { get { return hr0852g5; } set { hr0852g5 = value; } }
		public bool noDamage { get { return xa0dwsgr; } set { xa0dwsgr = value; } }
		public bool hasIrccm { get { return n4bxd7ku; } set { n4bxd7ku = value; } }
		public double smokeSize { get { return u5g69he4; } set { u5g69he4 = value; } }

		public void Initialize() {
			h82hq9tq();
		}
	}
}
