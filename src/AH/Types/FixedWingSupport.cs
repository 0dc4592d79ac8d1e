using ValleRa.Math;

namespace ValleRa
{
	public abstract class FixedWingSupport : liqp5wia
	{
		public double FuelFuselageMass;

		public string FlightModelId { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string Name { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Enums.Nation Nation { get { return (Enums.Nation)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int EntryYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int RetirementYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Rank { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string DefaultWingName { get { return q17k383f; } set { q17k383f = value; } }
		public bool GenericWingLoading { get { return q41brd93; } set { q41brd93 = value; } }
		public bool IsVLODefault { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string ParentFlightModelId { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool HasMachCorrection { get { return vcechw35; } set { vcechw35 = value; } }
		public double WingLoading { get { return g605l1zr; } set { g605l1zr = value; } }
		public double RefuelDrogueLength { get { return he5pui85; } set { he5pui85 = value; } }
		public double AlphaStallMaximum { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double AlphaStick { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double AlphaMaximumNeg { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double AirbrakeMax { get { return u08123kp; } set { u08123kp = value; } }
		public bool HasAutopilot { get { return ro31v71p; } set { ro31v71p = value; } }
		public double Length { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double FuelWingMass { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double GForceLimitMax { get { return iy42w682; } set { iy42w682 = value; } }
		public double CLiftRoll2 { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double EntryCost { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Description { get { return zata875b; } set { zata875b = value; } }
		public double EmptyWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double InternalFuelMaximum { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double InertiaX { get { return k476psbn; } set { k476psbn = value; } }
		public double InertiaY { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double InertiaZ { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double WingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double WingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double WingChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double TailArea { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double SpeedLimit { get { return vib415n6; } set { vib415n6 = value; } }
		public double LiftMaximum { get { return hgm65956; } set { hgm65956 = value; } }
		public double LiftWingMaximum { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double Ceiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double VCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double CLift0 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double CLiftAlpha { get { return q79928iu; } set { q79928iu = value; } }
		public double CDrag0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double CPitchRate { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double CPitchAlphaRate { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double CPitchAlpha { get { return b23w402q; } set { b23w402q = value; } }
		public double CSideBeta { get { return p8219wey; } set { p8219wey = value; } }
		public double CRollRate { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double CRollYawRate { get { return qq373n7n; } set { qq373n7n = value; } }
		public double CYawBeta { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double CRollBeta { get { return u6414h5l; } set { u6414h5l = value; } }
		public double CYawRate { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double OswaldEfficiency { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double WingOffsetCoeff { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double AlphaMaximum { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double CornerSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double ApproachSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double GroundSpoilerCoeff { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool CanUseAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double VneIAfterburner { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double VneI { get { return q47x15ar; } set { q47x15ar = value; } }
		public Table1D Cl { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D LiftWing { get { return strat005; } set { strat005 = value; } }
		public string[] Weapons { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] WeaponsMax { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] WeaponPylons { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] WeaponAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] Guns { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] GunsMax { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int GunAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] PodGunPos { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public Vector3D[] RWRAntennae { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] DefaultFlarePos { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public bool LinkRadarHUD { get { return tgw8k0vg; } set { tgw8k0vg = value; } }
		public TablePair BalancedPitchMaxTable { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double BalancedPitchGain { get { return cez2326i; } set { cez2326i = value; } }
		public bool HasCanopy { get { return kj78n291; } set { kj78n291 = value; } }
		public Table1D ThrustIA { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D DragCD1 { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D DragCD2 { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D CD0_00 { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D CD0_01 { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D CD0_02 { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public double TankCoeff { get { return ebl7eigx; } set { ebl7eigx = value; } }
		public bool UseAoaCoefficients { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public string ShortName { get { return s8b8205r; } set { s8b8205r = value; } }
		public double BalancedPitchFactor { get { return mbzkzt8b; } set { mbzkzt8b = value; } }

		public void CreateTables() { s26cx4f4(); }
		public void Init() { z97v5tp2(); }
		public void Reinit() { l48z7j1a(); }
	}

	public static class Enums
	{
		public enum Nation
		{
			USAF = (int)k3xs0is5.vw7djewh.USAF,
			USN = (int)k3xs0is5.vw7djewh.USN
		}
	}
}
