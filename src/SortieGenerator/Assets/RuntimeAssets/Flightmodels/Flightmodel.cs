using ValleRa.Math;

namespace ValleRa
{
	public abstract class Flightmodel : liqp5wia
	{
		public string compatiblePayloadData { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string name { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Planes.factions faction { get { return (Planes.factions)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int introductionDate { get { return pec09tgt; } set { pec09tgt = value; } }
		public int retirementDate { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int nationMod { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string type1 { get { return q17k383f; } set { q17k383f = value; } }
		public bool isUpgradedVersion { get { return q41brd93; } set { q41brd93 = value; } }
		public bool hasUpgradedAvionics { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string baseVersionName { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool isNavalModel { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool haveUpgradedVerticalStabs { get { return vcechw35; } set { vcechw35 = value; } }
		public double minimumSonobuoyWidthReloadRate { get { return g605l1zr; } set { g605l1zr = value; } }
		public double flareEffectiveness { get { return he5pui85; } set { he5pui85 = value; } }
		public double minimumFlareToThreatRatio { get { return z30qcb1s; } set { z30qcb1s = value; } }
		public bool isVstol { get { return n511pl4u; } set { n511pl4u = value; } }
		public double flaresToDrop { get { return qcignz69; } set { qcignz69 = value; } }
		public bool strSearchRadiusDueToHeight { get { return sssd6fk5; } set { sssd6fk5 = value; } }
		public double flareRejectionModifier { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double minimumElectronicJammerWidthReloadRate { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double electronicJammingSpikeWidth { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double minimumElectronicJammingRangeAtHighReloadRate { get { return p89hq55q; } set { p89hq55q = value; } }
		public double electronicJammingPowerAllocationAzimuth { get { return u08123kp; } set { u08123kp = value; } }
		public bool isFlying { get { return ro31v71p; } set { ro31v71p = value; } }
		public double strSearchRadius { get { return m0940tn8; } set { m0940tn8 = value; } }
		public string skinType { get { return hj4820gu; } set { hj4820gu = value; } }
		public new double emptyWeight { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double maxThrottleFlightWeight { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double maxClimbSpeed { get { return iy42w682; } set { iy42w682 = value; } }
		public double maxClimbAltitude { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double maxExteriorStoresMach { get { return c54v95fv; } set { c54v95fv = value; } }
		public string description { get { return zata875b; } set { zata875b = value; } }
		public double noseSectionWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double centerFuselageWeight { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double Ixx { get { return k476psbn; } set { k476psbn = value; } }
		public double Iyy { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double Izz { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double cwa { get { return v0841a62; } set { v0841a62 = value; } }
		public double sref { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double bwa { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public new double wingSpan { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double Ar { get { return vib415n6; } set { vib415n6 = value; } }
		public double aduTaper { get { return hgm65956; } set { hgm65956 = value; } }
		public double leadingEdgeWingSweepAngle { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double combatCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double liftAtZeroAlpha { get { return ec747z2c; } set { ec747z2c = value; } }
		public double liftCurveSlope { get { return q79928iu; } set { q79928iu = value; } }
		public double dragDueToLift { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double pitchAlphaRateDamping { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double pitchStability { get { return b23w402q; } set { b23w402q = value; } }
		public double sideslipSideForce { get { return p8219wey; } set { p8219wey = value; } }
		public new double rollDamping { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public new double yawStability { get { return qq373n7n; } set { qq373n7n = value; } }
		public double yawDueToRollRate { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double rollDueToYawRate { get { return u6414h5l; } set { u6414h5l = value; } }
		public new double yawDamping { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public new double flapLiftFactor { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double flapDragFactor { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double dihedralEffect { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public double rudderRampDefaultYaw { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double maxAlpha { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double approachSpeed { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double takeoffSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double landingGearCount { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool problems { get { return j9164xrl; } set { j9164xrl = value; } }
		public double nwsRudderArea { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double nwsMaxSpeed { get { return q47x15ar; } set { q47x15ar = value; } }
		public double aileronYawDueToRoll { get { return fopq9a98; } set { fopq9a98 = value; } }
		public Table1D altitudePerformanceTable { get { return ue842w53; } set { ue842w53 = value; } }
		public Vector3D thrustVectorData { get { return b2x973f5; } set { b2x973f5 = value; } }
		public string[] availableMissSiles { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] missSileStations { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] wingPanelPositionsAsMissileNumbers { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] wingPanelArrangement { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public bool[] allowedMissilesOnParametersRenamed { get { return jqj8liz4; } set { jqj8liz4 = value; } }
		public string[] guns { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] cannonStations { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int gunWeightReimbursementMode { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] wingGunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int radarGuidanceChannels { get { return yu79l45l; } set { yu79l45l = value; } }
		public string radarName { get { return j852qetk; } set { j852qetk = value; } }
		public double radarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] wingtipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] exhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int radarTrackCount { get { return qn916v55; } set { qn916v55 = value; } }
		public double turretMaxRateOfTurn { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int radarTargetLimit { get { return qc22upk8; } set { qc22upk8 = value; } }
		public TablePair highAlphaTable { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double highAlphaScale { get { return cez2326i; } set { cez2326i = value; } }
		public Table1D rollTable { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D yawTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D aileronLiftTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D pitchTable { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D cDPilot { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D cxPilot { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public int fourMotionSeed { get { return c29za9hj; } set { c29za9hj = value; } }
		public double radarErrorFactor { get { return mbzkzt8b; } set { mbzkzt8b = value; } }

		public void CalcTables() { s26cx4f4(); }
		public void rwrResponseTables() { z97v5tp2(); }
		public void ApplyVersionChanges() { l48z7j1a(); }
	}

	public static class Planes
	{
		public enum factions
		{
			FRANCE = (int)k3xs0is5.vw7djewh.FRANCE,
			FRENCHNAVY = (int)k3xs0is5.vw7djewh.FRENCHNAVY,
			ROYALNAVY = (int)k3xs0is5.vw7djewh.ROYALNAVY,
			SOVIET_PVO = (int)k3xs0is5.vw7djewh.SOVIET_PVO
		}
	}
}
