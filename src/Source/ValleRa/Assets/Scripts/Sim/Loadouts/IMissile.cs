using ValleRa.Math;

namespace ValleRa
{
	public abstract class IMissile : fzb223xt
	{
		public new enum GuidanceType
		{
			SARH = (int)vwv6s959.wi720k4r,
			ActiveRADAR = (int)vwv6s959.cg37a67k,
			IR = (int)vwv6s959.wa94iy15,
			IRrearaspect = (int)vwv6s959.ow05g2wc,
			IRallaspect = (int)vwv6s959.na5may46,
			IRimaging = (int)vwv6s959.na5may46
		}

		public string shortname { get { return vyqjf91m; } set { vyqjf91m = value; } }
		public string fullname { get { return x6z07926; } set { x6z07926 = value; } }
		public string original { get { return vja186u5; } set { vja186u5 = value; } }
		public double mass { get { return u6vt4ewb; } set { u6vt4ewb = value; } }
		public double diameter { get { return gpx4f42r; } set { gpx4f42r = value; } }
		public double span { get { return z2k3w25i; } set { z2k3w25i = value; } }
		public double finheight { get { return h382el89; } set { h382el89 = value; } }
		public double finlength { get { return rlfj6np9; } set { rlfj6np9 = value; } }
		public double boostforce { get { return ta1w20p3; } set { ta1w20p3 = value; } }
		public double fuelmass { get { return moz4a579; } set { moz4a579 = value; } }
		public new GuidanceType guidance { get { return (GuidanceType)btvtqyzp; } set { btvtqyzp = (vwv6s959)value; } }
		public int boostdelay { get { return g9ajlw3l; } set { g9ajlw3l = value; } }
		public double targetangle { get { return ll048p2p; } set { ll048p2p = value; } }
		public double proximityspoofing { get { return u7tn7hub; } set { u7tn7hub = value; } }
		public int seekerangle_boresight { get { return p5rgch59; } set { p5rgch59 = value; } }
		public double seekerangle { get { return vs5y65yi; } set { vs5y65yi = value; } }
		public double conedelay { get { return of7v8jl2; } set { of7v8jl2 = value; } }
		public double endless { get { return ou72643x; } set { ou72643x = value; } }
		public double targetrange { get { return n4vx3936; } set { n4vx3936 = value; } }
		public double operatingrange { get { return b89el98z; } set { b89el98z = value; } }
		public double chargemass { get { return e6mi8d7z; } set { e6mi8d7z = value; } }
		public int r60chargemass { get { return h9pxgs3g; } set { h9pxgs3g = value; } }
		public double aamrange { get { return wx2380m2; } set { wx2380m2 = value; } }
		public double aamscalar { get { return xpx6fn2h; } set { xpx6fn2h = value; } }
		public double aamchance { get { return fj5h112z; } set { fj5h112z = value; } }
		public double ltrscalar { get { return rt206gny; } set { rt206gny = value; } }
		public double ltrchance { get { return y75yg55f; } set { y75yg55f = value; } }
		public Vector3D defaultOffset { get { return hr0852g5; } set { hr0852g5 = value; } }
		public bool pcmissile { get { return xa0dwsgr; } set { xa0dwsgr = value; } }
		public bool ars { get { return n4bxd7ku; } set { n4bxd7ku = value; } }
		public bool irversion { get { return u5yw15lr; } set { u5yw15lr = value; } }
		public double warhead { get { return u5g69he4; } set { u5g69he4 = value; } }

		public void Calculate()
		{
			h82hq9tq();
		}
	}
}
