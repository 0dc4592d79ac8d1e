using ValleRa.Math;

namespace ValleRa
{
	public abstract class AircraftData : liqp5wia
	{
		public string exclusiveGroup { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string displayName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Country.Nation nation { get { return (Country.Nation)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int timeOfMaxOp { get { return pec09tgt; } set { pec09tgt = value; } }
		public int timeOfMinOp { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int unitsRoleInDemoMission { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string familyName { get { return q17k383f; } set { q17k383f = value; } }
		public bool speedbrake { get { return q41brd93; } set { q41brd93 = value; } }
		public bool smokeOil { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string dynamicsName { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool radar { get { return c6729364; } set { c6729364 = value; } }
		public double maxTrimAngle { get { return g605l1zr; } set { g605l1zr = value; } }
		public double trimRate { get { return he5pui85; } set { he5pui85 = value; } }
		public double aiSkillFactor { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double mileStepFrom { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double hurryMultiplier { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double maxGLoadMaxFuel { get { return u08123kp; } set { u08123kp = value; } }
		public string gLimit { get { return hj4820gu; } set { hj4820gu = value; } }
		public new double wingArea { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double mach { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double machOpt { get { return iy42w682; } set { iy42w682 = value; } }
		public double ar { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double structuralLoadFactor { get { return c54v95fv; } set { c54v95fv = value; } }
		public string longDesc { get { return zata875b; } set { zata875b = value; } }
		public double emptyMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double internalFuelMass { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double clMaxFlapToe { get { return k476psbn; } set { k476psbn = value; } }
		public double alphaClMax { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double yawInertia { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double referenceArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double span { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double maxSpeedAtSeaLevel { get { return vib415n6; } set { vib415n6 = value; } }
		public double maxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double criticalMach { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double maneuverFlapCoefficient { get { return ec747z2c; } set { ec747z2c = value; } }
		public double maxMachMaxFuelAfterburner { get { return q79928iu; } set { q79928iu = value; } }
		public double machCdMach1 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double clIncrDueToMachFactor { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double polarCoefficient0 { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double alphaEndPointMultiplier { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double clsByMachSlope0 { get { return b23w402q; } set { b23w402q = value; } }
		public double clsByMachSlope1 { get { return p8219wey; } set { p8219wey = value; } }
		public double polarCoefficient1 { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double polarCoefficient2 { get { return qq373n7n; } set { qq373n7n = value; } }
		public double flapEffectivenessMultiplier { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double polarCoefficient3 { get { return u6414h5l; } set { u6414h5l = value; } }
		public double cmsByMachSlope0 { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double maneuverFlapFactor { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double maneuverFlapStep { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double cmsByMachSlope1 { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public new double zeroLiftDrag { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double maxRateOfClimbAtSeaLevel { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double maxRateOfClimbAtAlt { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double maxClimbSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double engineCount { get { return sod85zl8; } set { sod85zl8 = value; } }
		public double dryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public double zeroLiftPitchMoment { get { return fopq9a98; } set { fopq9a98 = value; } }
		public Table1D afterburnerScaleByAltitude { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D dryScaleByAltitude { get { return strat005; } set { strat005 = value; } }
		public string[] missileNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] missileCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] mountPoints { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] mountAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] gunNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] gunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int numGunRounds { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] gunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public Vector3D[] wingTipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] exhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int numParachutes { get { return qn916v55; } set { qn916v55 = value; } }
		public double parachuteAltitude { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int parachuteSpeed { get { return qc22upk8; } set { qc22upk8 = value; } }
		public TablePair flapScheduleByAlpha { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double flapScheduleRate { get { return cez2326i; } set { cez2326i = value; } }
		public double leadingEdgeFlapRatio { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
		public bool hasManeuverFlaps { get { return kj78n291; } set { kj78n291 = value; } }
		public Table1D dragByMach { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D liftSlopeByMach { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D controlEffectivenessByMach { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D thrust { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D clByFlaps { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D dragByGear { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public double bombCapacity { get { return ebl7eigx; } set { ebl7eigx = value; } }

		public void configureDamageTable() { s26cx4f4(); }
		public void finishSetup() { z97v5tp2(); }
		public void configureStores() { l48z7j1a(); }
	}
}
