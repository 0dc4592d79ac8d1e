using ValleRa.Math;

namespace ValleRa
{
	public abstract class Aircraft : liqp5wia
	{
		public enum Nation
		{
			SOVIET = (int)k3xs0is5.vw7djewh.SOVIET
		}

		// The three vocabularies written as Aircraft give three names different meanings: the MiG definitions,
		// which set their nation through `made`, mean the span by `wingspan`, the second altitude by
		// `serviceCeiling` and cewt4ou1 by `cornerSpeed`; the F-104 definitions mean the second altitude by
		// `wingspan`, and the third vocabulary the ceiling by `serviceCeiling` and lk2762l7 by `cornerSpeed`.
		bool namedAsMade;

		public double wingspan { get { return namedAsMade ? z7q8kjgf : uti9697r; } set { if (namedAsMade) z7q8kjgf = value; else uti9697r = value; } }
		public new double serviceCeiling { get { return namedAsMade ? uti9697r : x5rg5839; } set { if (namedAsMade) uti9697r = value; else x5rg5839 = value; } }
		public new double cornerSpeed { get { return namedAsMade ? cewt4ou1 : lk2762l7; } set { if (namedAsMade) cewt4ou1 = value; else lk2762l7 = value; } }

		public string acName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string displayName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Nations.Manufacturer manufacturer { get { return (Nations.Manufacturer)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int introductionYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int retirementYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int acclass { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string NATOName { get { return q17k383f; } set { q17k383f = value; } }
		public bool isMultirole { get { return q41brd93; } set { q41brd93 = value; } }
		public bool isSupercruiserMilOnly { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string ref_acName { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public string affectedBy { get { return kpp216ns; } set { kpp216ns = value; } }
		public bool isSupercruiser { get { return vcechw35; } set { vcechw35 = value; } }
		public double loadcapacity { get { return he5pui85; } set { he5pui85 = value; } }
		public double gunAmmoWeightMod { get { return qcignz69; } set { qcignz69 = value; } }
		public double speedcapacity { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double pitchstability { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double airbrakepower { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double yawstability { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double deceleration { get { return u08123kp; } set { u08123kp = value; } }
		public bool hasRWR { get { return ro31v71p; } set { ro31v71p = value; } }
		public double cutOffSpeed { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double LowSpeedYawPower { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double flapPower { get { return iy42w682; } set { iy42w682 = value; } }
		public double flapCutOffSpeed { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double ruggedizedSpeedLimit { get { return c54v95fv; } set { c54v95fv = value; } }
		public string remarks { get { return zata875b; } set { zata875b = value; } }
		public double massempty { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double massfuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double aoaLiftMax { get { return v0841a62; } set { v0841a62 = value; } }
		public double aoaDragMax { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double aoaDragMin { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double aoaLiftMaxSmooth { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double aoaNoseMax { get { return vib415n6; } set { vib415n6 = value; } }
		public double mass2cd { get { return hgm65956; } set { hgm65956 = value; } }
		public double mass2cl { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double areawing { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double CD0 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double kCLMax { get { return q79928iu; } set { q79928iu = value; } }
		public double kCD2 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double kCD3 { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double kCLr { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double kCL2 { get { return b23w402q; } set { b23w402q = value; } }
		public double kCLbm { get { return p8219wey; } set { p8219wey = value; } }
		public double kCDbm { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double kCLbm2 { get { return qq373n7n; } set { qq373n7n = value; } }
		public double kCLbm3 { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double kCDbm2 { get { return u6414h5l; } set { u6414h5l = value; } }
		public double kCDbm3 { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double kCLGround { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double kCDGround { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double kAoAMax { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double vRefHigh { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double vRefLow { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool adjustForce { get { return j9164xrl; } set { j9164xrl = value; } }
		public double wAoA { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double lAoA { get { return q47x15ar; } set { q47x15ar = value; } }
		public string[] MissileNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] MissileLoadouts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] MissileOffsets { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] MissileRotations { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] CannonNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] CannonShots { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int maneuverSpeed { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] CannonOffsets { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int ecmType { get { return yu79l45l; } set { yu79l45l = value; } }
		public string Radar { get { return j852qetk; } set { j852qetk = value; } }
		public double minPlayerGloc { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] flareOffsets { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] chaffOffsets { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public bool fireControlComputer { get { return tgw8k0vg; } set { tgw8k0vg = value; } }
		public Table1D adjCLa { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D tCGOffset { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D CDTrim { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D CLAltitude { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D CLDwTrim { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D CmDwTrim { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public int ewType { get { return zs6kv04g; } set { zs6kv04g = value; } }

		public string shortName { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string name { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public ValleRa.Nation.Country made { get { return (ValleRa.Nation.Country)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; namedAsMade = true; } }
		public int entered { get { return pec09tgt; } set { pec09tgt = value; } }
		public int left { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int introducedAGM { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string reducedType { get { return q17k383f; } set { q17k383f = value; } }
		public bool hasNightVisionGoggles { get { return vcechw35; } set { vcechw35 = value; } }
		public double stickResponse { get { return g605l1zr; } set { g605l1zr = value; } }
		public new double pitchResponse { get { return qcignz69; } set { qcignz69 = value; } }
		public bool isInterceptor { get { return sssd6fk5; } set { sssd6fk5 = value; } }
		public double interceptRange { get { return m0940tn8; } set { m0940tn8 = value; } }
		public double propellantPercentage { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double engineSpoolTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double flapsTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double approachSpeed { get { return u08123kp; } set { u08123kp = value; } }
		public double fuelConsumptionFactor { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double alphaLimit { get { return iy42w682; } set { iy42w682 = value; } }
		public double minLoadFactor { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double referenceLength { get { return c54v95fv; } set { c54v95fv = value; } }
		public string description { get { return zata875b; } set { zata875b = value; } }
		public double internalFuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double maxG { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double maxIndicatedSpeed { get { return vib415n6; } set { vib415n6 = value; } }
		public new double aspectRatio { get { return hgm65956; } set { hgm65956 = value; } }
		public double inletEfficiency { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public new double grossWeight { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double pitchMomentZero { get { return ec747z2c; } set { ec747z2c = value; } }
		public double pitchStability { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double elevatorPower { get { return b23w402q; } set { b23w402q = value; } }
		public double sideForce { get { return p8219wey; } set { p8219wey = value; } }
		public new double rollDamping { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double rollControl { get { return qq373n7n; } set { qq373n7n = value; } }
		public new double yawStability { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double adverseYaw { get { return u6414h5l; } set { u6414h5l = value; } }
		public new double yawDamping { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double waveDragFactor { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double maxPitchRate { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool isInductionChangeFlatA { get { return j9164xrl; } set { j9164xrl = value; } }
		public string[] bombNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] bombCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] hardpoints { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public string radarName { get { return j852qetk; } set { j852qetk = value; } }
		public double radarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public int avionicsLevel { get { return yu79l45l; } set { yu79l45l = value; } }
		public Vector3D[] wingtipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] exhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public Table1D inletTable { get { return k958kly2; } set { k958kly2 = value; } }
		public new Table1D maxLiftMachTable { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D liftSlopeMachTable { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D altitudeThrustTable { get { return u44n9482; } set { u44n9482 = value; } }
		public double thrustModifier { get { return he5pui85; } set { he5pui85 = value; } }
		public Angles3D[] hardpointAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public int lookDownLevel { get { return qn916v55; } set { qn916v55 = value; } }
		public bool hasWings { get { return c6729364; } set { c6729364 = value; } }
		public bool[] isInternalHardpoint { get { return jqj8liz4; } set { jqj8liz4 = value; } }
		public Vector3D[] hardpointsC { get { return d341mh1m; } set { d341mh1m = value; } }
		public string rocketName { get { return uct3z70m; } set { uct3z70m = value; } }
		public int rocketCount { get { return vm1vu162; } set { vm1vu162 = value; } }
		public double rocketSpeed;
		public string[] gunNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] gunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public Vector3D[] gunPositionsC { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int ammoCount { get { return thm4500b; } set { thm4500b = value; } }
		public double targetingRange { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int countermeasureLevel { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D sensorPosition { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D viewOffset { get { return dc1rb396; } set { dc1rb396 = value; } }
		public bool hasLaserRangefinder { get { return w60y2h0w; } set { w60y2h0w = value; } }
		public TablePair gMaxRelAirDensityGraph { get { return dragTables; } set { dragTables = value; } }
		public double velLAmax { get { return stallFlapFactor; } set { stallFlapFactor = value; } }
		public bool isAntiAirVariant { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public double altitudeChangeLoadRate { get { return z30qcb1s; } set { z30qcb1s = value; } }
		public double sideSlipAngle { get { return sod85zl8; } set { sod85zl8 = value; } }
		public TablePair fixedWingAngleAileron { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double fixedWingAngleElevator { get { return cez2326i; } set { cez2326i = value; } }
		public int paintSchemeIndex { get { return zs6kv04g; } set { zs6kv04g = value; } }
		public bool isGDY { get { return s6r6p6tp; } set { s6r6p6tp = value; } }
		public int overrideDamagePointSize { get { return c29za9hj; } set { c29za9hj = value; } }

		public string fullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Units.Faction faction { get { return (Units.Faction)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int yearFirstEnter { get { return pec09tgt; } set { pec09tgt = value; } }
		public int yearRetirement { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int tier { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string NCTRID { get { return q17k383f; } set { q17k383f = value; } }
		public bool isFlight { get { return q41brd93; } set { q41brd93 = value; } }
		public bool waitForLock { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string respawnUnitType { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool needsRunway { get { return c6729364; } set { c6729364 = value; } }
		public bool skipCockpit { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool isAA { get { return vcechw35; } set { vcechw35 = value; } }
		public double pitchCoolnessFactor { get { return g605l1zr; } set { g605l1zr = value; } }
		public double heatRadiusMult { get { return he5pui85; } set { he5pui85 = value; } }
		public double heatRadiusMult_afterburner { get { return z30qcb1s; } set { z30qcb1s = value; } }
		public bool hasRetractingGear { get { return n511pl4u; } set { n511pl4u = value; } }
		public double heatSignature { get { return qcignz69; } set { qcignz69 = value; } }
		public bool hasInfraredSignature { get { return sssd6fk5; } set { sssd6fk5 = value; } }
		public double clScale_slats { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double pitchDampeningMod { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double rollDampeningMod { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double yawDampeningMod { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double mass_wet { get { return p89hq55q; } set { p89hq55q = value; } }
		public double fuelMass_internal { get { return u08123kp; } set { u08123kp = value; } }
		public bool supercruiseInput { get { return ro31v71p; } set { ro31v71p = value; } }
		public double boostedGunSize { get { return m0940tn8; } set { m0940tn8 = value; } }
		public string loadingScreen { get { return hj4820gu; } set { hj4820gu = value; } }
		public double maxFuelDropRate { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double controlSurfaceCoef { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double area_wings { get { return iy42w682; } set { iy42w682 = value; } }
		public double area_vStab { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double areaRef { get { return c54v95fv; } set { c54v95fv = value; } }
		public double normalLiftingForce { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double combinedWingLiftingForce { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double pitchingForce { get { return k476psbn; } set { k476psbn = value; } }
		public double rollingForce { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double yawingForce { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double constantRadarCrossSection { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double leftWingRadarCrossSection { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double rightWingRadarCrossSection { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double mostEndothermicTemperature { get { return vib415n6; } set { vib415n6 = value; } }
		public double numberOfVesselsOfFlareType1 { get { return hgm65956; } set { hgm65956 = value; } }
		public double numberOfVesselsOfFlareType2 { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double combatCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double cm0 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double cL_alpha { get { return q79928iu; } set { q79928iu = value; } }
		public double cD0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double cD_gear { get { return ji2hb9ge; } set { ji2hb9ge = value; } }
		public double cm_q { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double cm_alphaDot { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double cm_alpha { get { return b23w402q; } set { b23w402q = value; } }
		public double cl_beta { get { return p8219wey; } set { p8219wey = value; } }
		public double cl_p { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double cn_beta { get { return qq373n7n; } set { qq373n7n = value; } }
		public double cl_r { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double cn_p { get { return u6414h5l; } set { u6414h5l = value; } }
		public double cn_r { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double waveDragCoef { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double aeroCenterOffset { get { return xbg47mzc; } set { xbg47mzc = value; } }
		public double cD_flaps { get { return jh44dx59; } set { jh44dx59 = value; } }
		public double maximumTurningRate { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double barrelRollRadius { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double cannonLooseness_g { get { return sod85zl8; } set { sod85zl8 = value; } }
		public double thrust_afterburner { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double thrust_military { get { return q47x15ar; } set { q47x15ar = value; } }
		public double cm_flaps { get { return fopq9a98; } set { fopq9a98 = value; } }
		public Table1D afterburnerAltitudeCurve { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D militaryAltitudeCurve { get { return strat005; } set { strat005 = value; } }
		public string[] aamPairs_RMR { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] aamPairs_rmrPylonIDs { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] rmrPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public bool parallelifySAMLaunch { get { return r41enbtq; } set { r41enbtq = value; } }
		public int SAM_betweenPylonVolleys { get { return cyf9nds8; } set { cyf9nds8 = value; } }
		public int[] rfmPerVolleysInOrder { get { return r4c4763m; } set { r4c4763m = value; } }
		public float delayBetweenSAMVolleys { get { return x3i6l661; } set { x3i6l661 = value; } }
		public float SAM_betweenVolleyLaunchesDelay { get { return wej9oocm; } set { wej9oocm = value; } }
		public float rfmLockSpeedCoef { get { return n6ym12bp; } set { n6ym12bp = value; } }
		public Angles3D[] rmrGimbalLimit { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] unguidedPairs_machineGun { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] unguidedPairs_machineGunPylonIDs { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int machineGunAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public bool shiftingCannon { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] machineGunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int distanceBelowAlignmentPointForGsStart { get { return yu79l45l; } set { yu79l45l = value; } }
		public string radarType { get { return j852qetk; } set { j852qetk = value; } }
		public Vector3D[] rfmPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] rfmGimbalLimitAttack { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int guidedPointsEnteredPerTFCode { get { return qn916v55; } set { qn916v55 = value; } }
		public double rmrFOV { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int maxRadarTargets { get { return qc22upk8; } set { qc22upk8 = value; } }
		public double distancePerSecondToStart { get { return mbzkzt8b; } set { mbzkzt8b = value; } }
		public TablePair HeadingGuidanceSensitivity { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double VerticalSpeedGuidanceSensitvity { get { return cez2326i; } set { cez2326i = value; } }
		public bool isCandidateToNotBleedSpeed { get { return kj78n291; } set { kj78n291 = value; } }
		public double twist_wingHalfSpan { get { return naek1649; } set { naek1649 = value; } }
		public Table1D liftCurve_alpha { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D dragCurve_alpha { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D machScalarDemandCurve_throttle { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D dragCurve_mach { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D thrustCurve_afterburner { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D thrustCurve_military { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public double rmrRange { get { return ebl7eigx; } set { ebl7eigx = value; } }
		public int massType { get { return c29za9hj; } set { c29za9hj = value; } }

		public void SetDefaults() { s26cx4f4(); }
		public void FinalizeData() { z97v5tp2(); }
		public void CreateTables() { s26cx4f4(); }
		public void FinishSetup() { z97v5tp2(); }
		public void UpdateLoadout() { l48z7j1a(); }
		public void prepareTables() { s26cx4f4(); }
		public void toTheFutureInitialize() { z97v5tp2(); }
		public void reinitialize() { l48z7j1a(); }

		public void AntiAirVariant()
		{
			c6729364 = true;
			uct3z70m = null;
			d341mh1m = null;
		}

		public void AAMBombsVariant()
		{
			jqj8liz4 = null;
		}
	}
}
