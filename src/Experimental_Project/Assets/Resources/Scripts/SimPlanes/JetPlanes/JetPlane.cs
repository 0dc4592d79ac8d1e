using ValleRa.Math;

namespace ValleRa
{
	public abstract class JetPlane : liqp5wia
	{
		public string Id { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string DisplayName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Country.AirForce Operator { get { return (Country.AirForce)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int ServiceStartYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int ServiceEndYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Tier { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string FamilyName { get { return q17k383f; } set { q17k383f = value; } }
		public bool CanAirRefuel { get { return q41brd93; } set { q41brd93 = value; } }
		public bool IsJet { get { return vcechw35; } set { vcechw35 = value; } }
		public double Availability { get { return he5pui85; } set { he5pui85 = value; } }
		public bool IsInterceptor { get { return sssd6fk5; } set { sssd6fk5 = value; } }
		public double FlapDeployTime { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double GearRetractTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double GearExtendTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double EnduranceMinutes { get { return u08123kp; } set { u08123kp = value; } }
		public bool HasAutopilot { get { return ro31v71p; } set { ro31v71p = value; } }
		public double TakeoffRunLength { get { return m0940tn8; } set { m0940tn8 = value; } }
		public string LoadingImage { get { return hj4820gu; } set { hj4820gu = value; } }
		public double ExtraFuelMass { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double PilotEyeHeight { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double MaxAngleOfAttack { get { return iy42w682; } set { iy42w682 = value; } }
		public double ViewHeight { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double ViewDistance { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Description { get { return zata875b; } set { zata875b = value; } }
		public double EmptyMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double InternalFuelMass { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double PitchInertia { get { return k476psbn; } set { k476psbn = value; } }
		public double RollInertia { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double YawInertia { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double WingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double WingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double MeanChord { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double DesignLoadFactor { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double MaxSeaLevelSpeed { get { return vib415n6; } set { vib415n6 = value; } }
		public double MaxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double WaveDragMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double ServiceCeiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double ExtraDragCoefficient { get { return ec747z2c; } set { ec747z2c = value; } }
		public double LiftCurveSlope { get { return q79928iu; } set { q79928iu = value; } }
		public double ZeroLiftDrag { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double InducedDragFactor { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double PitchDamping { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double PitchStability { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double ElevatorPower { get { return b23w402q; } set { b23w402q = value; } }
		public double RollStability { get { return p8219wey; } set { p8219wey = value; } }
		public double RollDamping { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double YawStability { get { return qq373n7n; } set { qq373n7n = value; } }
		public double AileronPower { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double RudderRollCoupling { get { return u6414h5l; } set { u6414h5l = value; } }
		public double YawDamping { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double RudderPower { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public double ControlDerivative { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double MaxElevatorDeflection { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double MaxRollAcceleration { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double MaxYawAcceleration { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool HasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double AfterburnerThrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double MilitaryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public double ZeroLiftPitchMoment { get { return fopq9a98; } set { fopq9a98 = value; } }
		public string[] MissileTypes { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] MissileCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] MissilePositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] MissileRotations { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] GunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] GunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int RoundsPerGun { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] GunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public double RadarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] WingtipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] ExhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public double RadarScanTime { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
		public Table1D DragMachTable { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D LiftMachTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D ControlMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D ThrustAltitudeTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D AfterburnerThrustMachTable { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D MilitaryThrustMachTable { get { return r7y7k55s; } set { r7y7k55s = value; } }

		public void InitializeTables() { s26cx4f4(); }
		public void FinalizeSetup() { z97v5tp2(); }
	}
}
