using ValleRa.Math;

namespace ValleRa
{
	public abstract class PrefabEntity : liqp5wia
	{
		public string Filename { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string Designation { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Countries.RealWorldCountries Country { get { return (Countries.RealWorldCountries)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int YearFrom { get { return pec09tgt; } set { pec09tgt = value; } }
		public int YearTo { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Rarity { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string Sheet { get { return q17k383f; } set { q17k383f = value; } }
		public bool NoRadarGuidedMissiles { get { return q41brd93; } set { q41brd93 = value; } }
		public bool StratSuperiority { get { return vcechw35; } set { vcechw35 = value; } }
		public double StandardRollRate { get { return he5pui85; } set { he5pui85 = value; } }
		public double StandardPitchRate { get { return qcignz69; } set { qcignz69 = value; } }
		public double StandardYawRate { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double StandardRollT { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double StandardPitchT { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double StandardYawT { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double VelocityStalling { get { return u08123kp; } set { u08123kp = value; } }
		public double VelocityMax { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double MachCritical { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double AoAMax { get { return iy42w682; } set { iy42w682 = value; } }
		public double NegativeLoadFactorMax { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double LoadFactorMax { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Backgroundtext { get { return zata875b; } set { zata875b = value; } }
		public double EngineThruMilitary { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double EngineThruMax { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double Weight { get { return k476psbn; } set { k476psbn = value; } }
		public double Wempty { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double MaxFuelWeight { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double WingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double WingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double MeanChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double TailArm { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double VelocityMaxSeaLevel { get { return vib415n6; } set { vib415n6 = value; } }
		public double MachMax { get { return hgm65956; } set { hgm65956 = value; } }
		public double MachDragDivergence { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double ServiceCeiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double MaxSpeedAltitude { get { return uti9697r; } set { uti9697r = value; } }
		public double PitchMomentZero { get { return ec747z2c; } set { ec747z2c = value; } }
		public double LiftSlope { get { return q79928iu; } set { q79928iu = value; } }
		public double DragZeroLift { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double DragExtra { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double PitchDamping { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double PitchAlphaRateDamping { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double PitchStability { get { return b23w402q; } set { b23w402q = value; } }
		public double RollSideslip { get { return p8219wey; } set { p8219wey = value; } }
		public double RollDamping { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double RollYawRate { get { return qq373n7n; } set { qq373n7n = value; } }
		public double YawStability { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double YawRollRate { get { return u6414h5l; } set { u6414h5l = value; } }
		public double ElevatorPower { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double AileronPower { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double RudderPower { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double AerodynamicCenterOffset { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public double DragILambda { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double InertiaX { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double InertiaY { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double InertiaZ { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool EnableDrag { get { return j9164xrl; } set { j9164xrl = value; } }
		public double Drag0Multiplier { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double DragUMultiplier { get { return q47x15ar; } set { q47x15ar = value; } }
		public double AlphaZero { get { return fopq9a98; } set { fopq9a98 = value; } }
		public Table1D ThrustMaxTable { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D ThrustMilitaryTable { get { return strat005; } set { strat005 = value; } }
		public string[] Armament { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] ArmamentSlots { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] MissilePointsPlane { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public string[] GunNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] GunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int GunAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] GunPoints { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public double RadarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] RadioPoints { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] ExhaustPoints { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int RadarTrackMax { get { return qn916v55; } set { qn916v55 = value; } }
		public bool RadarRangingOnly { get { return tgw8k0vg; } set { tgw8k0vg = value; } }
		public bool TwinEngines { get { return kj78n291; } set { kj78n291 = value; } }
		public Table1D LiftTable { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D DragGTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D DragGAglTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D DragITable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D Drag0Table { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D DragUTable { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public bool IsEnemy { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public bool GunsInWings { get { return j9ecd25u; } set { j9ecd25u = value; } }

		public void CreateTables() { s26cx4f4(); }
		public void UpdateDerivedValues() { z97v5tp2(); }
	}

	public static class Countries
	{
		public enum RealWorldCountries
		{
			SOVIET = (int)k3xs0is5.vw7djewh.SOVIET,
			EGERMANY = (int)k3xs0is5.vw7djewh.EGERMANY
		}
	}
}
