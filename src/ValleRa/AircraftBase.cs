using ValleRa.Math;

namespace ValleRa
{
	public abstract class AircraftBase : liqp5wia
	{
		public string modelname { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string avionprofileName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public AircraftOperator.Branch airforce { get { return (AircraftOperator.Branch)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int aircraftstarttime { get { return pec09tgt; } set { pec09tgt = value; } }
		public int aircraftendtime { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int aircraftCategory { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string aircraftNICKNAME { get { return q17k383f; } set { q17k383f = value; } }
		public bool aircraftAI { get { return q41brd93; } set { q41brd93 = value; } }
		public bool hotswappable { get { return yl51ks39; } set { yl51ks39 = value; } }
		public string hotswapname { get { return q3fc77a1; } set { q3fc77a1 = value; } }
		public bool VTOL { get { return c6729364; } set { c6729364 = value; } }
		public bool internalbombbay { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool carrierCapable { get { return vcechw35; } set { vcechw35 = value; } }
		public bool wefPhase1 { get { return n511pl4u; } set { n511pl4u = value; } }
		public double wefVFactor { get { return qcignz69; } set { qcignz69 = value; } }
		public double maxGLoadBuildingSpeed { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double maxPitchRate { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public new double maxRollRate { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double maxAOA { get { return u08123kp; } set { u08123kp = value; } }
		public bool rollSpeedAffectYaw { get { return ro31v71p; } set { ro31v71p = value; } }
		public double compressibilityThreshold { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double parasiticDragCompensation { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public string parentModelName { get { return r976kzbt; } set { r976kzbt = value; } }
		public double criticalAOA { get { return iy42w682; } set { iy42w682 = value; } }
		public double autoLevelThreshold { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double dragFactorDueToAlpha { get { return c54v95fv; } set { c54v95fv = value; } }
		public string userFriendlyName { get { return zata875b; } set { zata875b = value; } }
		public double emptyweight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double loadoutWeight { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double CombatTakeOffWeight { get { return k476psbn; } set { k476psbn = value; } }
		public double maxFuel { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double maxTakeOffWeight { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double chord { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public new double wingSpan { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double wingAspectRatio { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double flapsExtension { get { return vib415n6; } set { vib415n6 = value; } }
		public double maximumSpeed { get { return hgm65956; } set { hgm65956 = value; } }
		public double recommendSpeed { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double flightceiling { get { return uti9697r; } set { uti9697r = value; } }
		public double xCoarseHorizonSensitivity { get { return ec747z2c; } set { ec747z2c = value; } }
		public double flightSensitivity2 { get { return q79928iu; } set { q79928iu = value; } }
		public double flightSensitivity3 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double flightSensitivity4 { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double verticalAcceleration { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double flightSensitivity6 { get { return b23w402q; } set { b23w402q = value; } }
		public double yCoarseHorizonSensitivity { get { return p8219wey; } set { p8219wey = value; } }
		public double flightSensitivity8 { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double flightSensitivity9 { get { return qq373n7n; } set { qq373n7n = value; } }
		public double flightSensitivity10 { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double flightSensitivity11 { get { return u6414h5l; } set { u6414h5l = value; } }
		public double flightSensitivity12 { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double flightSensitivity13 { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double flightSensitivity14 { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double oneHalfWingSpan { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double achievedBankAngle { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double weight_fuel_fraction { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool coefficientsAvailable { get { return j9164xrl; } set { j9164xrl = value; } }
		public double thrustdmg { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double thrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public Table1D engineAltitudeCharacteristics { get { return ue842w53; } set { ue842w53 = value; } }
		public Vector3D vtolParameters { get { return b2x973f5; } set { b2x973f5 = value; } }
		public string[] missileList { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] missileListCount { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] missileListPos { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] missileListAngle { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] gunList { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] gunListCount { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int GUN_RPM { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] gunListPos { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string radarName { get { return j852qetk; } set { j852qetk = value; } }
		public double radarType { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] STR_WheelLoads { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] STR_HookPoints { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int radarDetectable { get { return qn916v55; } set { qn916v55 = value; } }
		public double RADAR_sleepTime { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int radarClass { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D strCoord { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D STR_Throw { get { return dc1rb396; } set { dc1rb396 = value; } }
		public Table1D KOEFa { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D KOEFh { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D KOEFhh { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D KOEFk0 { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D KOEFg { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D KOEFu { get { return r7y7k55s; } set { r7y7k55s = value; } }

		public void calcaoacoef() { s26cx4f4(); }
		public void coefficientAdapt() { z97v5tp2(); }
	}
}
