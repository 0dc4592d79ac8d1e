using ValleRa.Math;

namespace ValleRa
{
	public abstract class AircraftPerformance : liqp5wia
	{
		public string Name { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string FullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Country.ServiceBranch Service { get { return (Country.ServiceBranch)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int ServiceStartYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int ServiceEndYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int AvailabilityLevel { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string Family { get { return q17k383f; } set { q17k383f = value; } }
		public bool HasBoostTab { get { return q41brd93; } set { q41brd93 = value; } }
		public bool IsDerivedModel { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string BaseModelName { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool CarrierCapable { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool HasTailHook { get { return vcechw35; } set { vcechw35 = value; } }
		public double Reliability { get { return he5pui85; } set { he5pui85 = value; } }
		public double SpeedBrakeFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double RefuelTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double RearmTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double OverhaulTime { get { return u08123kp; } set { u08123kp = value; } }
		public bool HasAfterburner { get { return ro31v71p; } set { ro31v71p = value; } }
		public double FuelFlowFactor { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double RepairTime { get { return iy42w682; } set { iy42w682 = value; } }
		public double PitchTrimMax { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double PitchTrimMin { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Description { get { return zata875b; } set { zata875b = value; } }
		public double EmptyMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double InternalFuelMass { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double InertiaPitch { get { return k476psbn; } set { k476psbn = value; } }
		public double InertiaRoll { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double InertiaYaw { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double WingSpan { get { return v0841a62; } set { v0841a62 = value; } }
		public double MeanChord { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double AspectRatio { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double WingIncidence { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double CornerSpeed { get { return vib415n6; } set { vib415n6 = value; } }
		public double MaxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double CriticalMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double ClimbRate { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double ServiceCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double PitchDamping { get { return ec747z2c; } set { ec747z2c = value; } }
		public double RollRate { get { return q79928iu; } set { q79928iu = value; } }
		public double ZeroLiftDrag { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double AlphaCxMax { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double AlphaCxMin { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double AlphaCyBetaMax { get { return b23w402q; } set { b23w402q = value; } }
		public double AlphaCyBetaMin { get { return p8219wey; } set { p8219wey = value; } }
		public double CzPreflapM0 { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double CzPreflapM1 { get { return qq373n7n; } set { qq373n7n = value; } }
		public double CzStaticMachMax { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double CzPreflapMax { get { return u6414h5l; } set { u6414h5l = value; } }
		public double CmStaticMax { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double KzalMin { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double KzalMax { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double WheelBase { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double TakeoffDistance { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double LandingDistance { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool UseThrustTables { get { return j9164xrl; } set { j9164xrl = value; } }
		public double MaxThrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double MilitaryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public Table1D SpeedAltitudeTable { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D EfficiencyTable { get { return strat005; } set { strat005 = value; } }
		public string[] MissileTypes { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] MissileCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] MissilePositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] MissileAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] GunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] GunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int RoundsPerGun { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] GunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public double RadarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] WingtipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] TailPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int CountermeasureDispensers { get { return qn916v55; } set { qn916v55 = value; } }
		public double CountermeasureSpread { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int CountermeasureCount { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D CountermeasurePosition { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D CountermeasureDirection { get { return dc1rb396; } set { dc1rb396 = value; } }
		public Table1D LiftMachTable { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D CzPreflapTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D LiftSlopeMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D DensityAltitudeTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D ThrustMachTable { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D MilitaryThrustMachTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public string AlternateName { get { return s8b8205r; } set { s8b8205r = value; } }

		public void ComputeDerivedValues() { s26cx4f4(); }
		public void WriteOut() { z97v5tp2(); }
	}
}
