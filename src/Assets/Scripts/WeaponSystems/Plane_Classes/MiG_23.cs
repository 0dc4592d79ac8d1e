using ValleRa.Math;

namespace ValleRa
{
	public abstract class MiG_23 : liqp5wia
	{
		public string Name { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string LongName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Nations.Nation Country { get { return (Nations.Nation)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int EntryIntoService { get { return pec09tgt; } set { pec09tgt = value; } }
		public int RetirementYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Role { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string BaseModel { get { return q17k383f; } set { q17k383f = value; } }
		public bool HasBeenUpgraded { get { return q41brd93; } set { q41brd93 = value; } }
		public bool UpgradeRadar { get { return yl51ks39; } set { yl51ks39 = value; } }
		public bool HasCatapultSeat { get { return vcechw35; } set { vcechw35 = value; } }
		public double CockpitHardness { get { return he5pui85; } set { he5pui85 = value; } }
		public bool AllowsTracking { get { return sssd6fk5; } set { sssd6fk5 = value; } }
		public double NoiseFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double Maxg_20ms { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double Maxg_10s { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double MaxBankAngle { get { return u08123kp; } set { u08123kp = value; } }
		public double MaxTrackedTargets { get { return m0940tn8; } set { m0940tn8 = value; } }
		public double VneKnots { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double VneMach { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public string ParentModel { get { return r976kzbt; } set { r976kzbt = value; } }
		public double MaxGearSpeed { get { return iy42w682; } set { iy42w682 = value; } }
		public double MaxFlapSpeedKnots { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double MaxFlapSpeedMach { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Description { get { return zata875b; } set { zata875b = value; } }
		public double EmptyWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double InternalFuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double InternalLeftFuel { get { return k476psbn; } set { k476psbn = value; } }
		public double InternalCenterFuel { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double InternalRightFuel { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double WingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double WingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double WingXPos { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double WingZPos { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double WingIncidence { get { return vib415n6; } set { vib415n6 = value; } }
		public double WingAspectRatio { get { return hgm65956; } set { hgm65956 = value; } }
		public double CLSlope { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double MaxSpeed { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double CruiseSpeed { get { return uti9697r; } set { uti9697r = value; } }
		public double AlphaLimitHi { get { return ec747z2c; } set { ec747z2c = value; } }
		public double CLMax { get { return q79928iu; } set { q79928iu = value; } }
		public double Cd0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double Clb { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double Cl0 { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double Cl_g { get { return b23w402q; } set { b23w402q = value; } }
		public double Cl_p { get { return p8219wey; } set { p8219wey = value; } }
		public double Cl_r { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double CnBeta { get { return qq373n7n; } set { qq373n7n = value; } }
		public double Cn0 { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double Cn_g { get { return u6414h5l; } set { u6414h5l = value; } }
		public double Cn_r { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double CnDeltaAil { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double IdealBank { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double ThrustAB { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double ThrustDryMax { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double ThrustDryMil { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double NumEngines { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool HasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double CruiseFuel { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double CruiseFuelBurnRateMax { get { return q47x15ar; } set { q47x15ar = value; } }
		public string[] pylonWeapons { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] pyloncount { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] pylons { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] pylonRoll { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] props { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] weaponCt { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int RadarMaxTrackTargets { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] gunPos { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int RadarRCSCurrentSetting { get { return yu79l45l; } set { yu79l45l = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public double RadarAlt { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] StaticFlares { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int RadarRCSSettingNum { get { return qn916v55; } set { qn916v55 = value; } }
		public double chaffType { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int chaffReloadTime { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D chaffPos { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D chaffVel { get { return dc1rb396; } set { dc1rb396 = value; } }
		public bool hasActiveJammer { get { return w60y2h0w; } set { w60y2h0w = value; } }
		public TablePair RadarRCS { get { return dragTables; } set { dragTables = value; } }
		public double LookDownShootDownRating { get { return stallFlapFactor; } set { stallFlapFactor = value; } }
		public Table1D MaxNormGLoading { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D CLa { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D CLa_flaps { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D Thrust { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D ThrustAB_Pos { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D ThrustAlt { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public bool _init { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public int _iCareerPos { get { return c29za9hj; } set { c29za9hj = value; } }

		public void InitVehicle() { z97v5tp2(); }
		public void UpdateVehicle() { l48z7j1a(); }
	}
}
