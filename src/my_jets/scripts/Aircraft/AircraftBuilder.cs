using ValleRa.Math;

namespace ValleRa
{
	public abstract class AircraftBuilder : liqp5wia
	{
		public string fullName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string name { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public GeneralEnums.Country country { get { return (GeneralEnums.Country)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int initialYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int finalYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int addedWelcomeSound { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string aircraftClass { get { return q17k383f; } set { q17k383f = value; } }
		public bool hideAIA { get { return q41brd93; } set { q41brd93 = value; } }
		public bool hideAIC { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string baseCloneName { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool playAircraftNameAsWelcomeSound { get { return c6729364; } set { c6729364 = value; } }
		public bool enableAirLiftSafetyReminder { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool cameraSmoothing { get { return vcechw35; } set { vcechw35 = value; } }
		public double completeCanopyOpenAngle { get { return g605l1zr; } set { g605l1zr = value; } }
		public double temperatureMax { get { return he5pui85; } set { he5pui85 = value; } }
		public double signatureScale { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double radarSignatureInFrontal { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double radarSignatureInBeam { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double radarSignatureInRear { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double infraredSignatureAfterburner { get { return u08123kp; } set { u08123kp = value; } }
		public int aileronRudderMix { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
		public bool destroyHardpointsOnCollision { get { return ro31v71p; } set { ro31v71p = value; } }
		public string loadingScreenName { get { return hj4820gu; } set { hj4820gu = value; } }
		public double totalDryFuelConsumption { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double enginesEfficiency { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public new double wingArea { get { return iy42w682; } set { iy42w682 = value; } }
		public double airbrakeArea { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double mass { get { return c54v95fv; } set { c54v95fv = value; } }
		public string briefingText { get { return zata875b; } set { zata875b = value; } }
		public double mach1Thrust { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double burnerThust { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double liftOffMass { get { return k476psbn; } set { k476psbn = value; } }
		public double emptyMass { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double maxLoadedMass { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double groundEffectCoef { get { return v0841a62; } set { v0841a62 = value; } }
		public double multiplierInducedDragCoef { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double maxG { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double maximumCriticalAOA { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double cameraSnapAngle { get { return vib415n6; } set { vib415n6 = value; } }
		public double standardCL { get { return hgm65956; } set { hgm65956 = value; } }
		public double slatParasiticCoefSum { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double clSpoilersCoefSum { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double cmSpoilersCoefSum { get { return uti9697r; } set { uti9697r = value; } }
		public double clAileronCoefSum { get { return ec747z2c; } set { ec747z2c = value; } }
		public double cmDampingCoefSum { get { return q79928iu; } set { q79928iu = value; } }
		public double craDampingCoef { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double cmElevatorCoefSum { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double cnDampingCoefSum { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double cnAileronCoefSum { get { return b23w402q; } set { b23w402q = value; } }
		public double croDampingCoef { get { return p8219wey; } set { p8219wey = value; } }
		public double cnRudderCoefSum { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double cyRudderCoefSum { get { return qq373n7n; } set { qq373n7n = value; } }
		public double clRudderCoefSum { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double cyAileronCoefSum { get { return u6414h5l; } set { u6414h5l = value; } }
		public double cyDampingCoefSum { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double gearLiftCoefSum { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double slatCoefSum { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double referenceSpeed0 { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double referenceSpeed1 { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double referenceSpeed2 { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double wingSweepRate { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool isInternalBayHorizontalAlignmentTableUsed { get { return j9164xrl; } set { j9164xrl = value; } }
		public double internalBayEvacuationTime { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double internalBayOpeningTime { get { return q47x15ar; } set { q47x15ar = value; } }
		public string[] missilesNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] missilesIndexesPerPylons { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] gunPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] gunAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] gunsNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] gunsOnPylons { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int weaponAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] weaponPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int numberOfRadarLocks { get { return yu79l45l; } set { yu79l45l = value; } }
		public string radarType { get { return j852qetk; } set { j852qetk = value; } }
		public double operatingRangeWithTarget { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] hardpointsPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] airbrakePositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int numberOfRecons { get { return qn916v55; } set { qn916v55 = value; } }
		public double minAngleForRearwardLook { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int numberOfTrackedTargets { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D gimbalLimits { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D visualAngularTrackingSpeed { get { return dc1rb396; } set { dc1rb396 = value; } }
		public TablePair defaultRadarPitchTable { get { return sj6829k7; } set { sj6829k7 = value; } }
		public TablePair afterburnerRates { get { return dragTables; } set { dragTables = value; } }
		public double loadOutTimePerPayloadMass { get { return stallFlapFactor; } set { stallFlapFactor = value; } }
		public double maxRadarPitchPositionChangeRate { get { return cez2326i; } set { cez2326i = value; } }
		public double radarLockMaxAngle { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
		public Table1D clSpoilerTable { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D sideSlideTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D aileronTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D dragTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D dragTable1Gears { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D dragTableAirbrake { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public int defaultHardpointTableID { get { return zs6kv04g; } set { zs6kv04g = value; } }
		public bool showCockpitDisplay { get { return l27mlo9y; } set { l27mlo9y = value; } }
		public double cockpitDisplayRefreshTime { get { return h7w8kc5l; } set { h7w8kc5l = value; } }

		public void generateAirbrake() { s26cx4f4(); }
		public void removeLastValuesFromAllTables() { z97v5tp2(); }
	}

	public static class GeneralEnums
	{
		public enum Country
		{
			USAF = (int)k3xs0is5.vw7djewh.USAF,
			USN = (int)k3xs0is5.vw7djewh.USN
		}
	}
}
