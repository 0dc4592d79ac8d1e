using ValleRa.Math;

namespace ValleRa
{
	public abstract class AircraftExt : liqp5wia
	{
		public string m_strCode { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string m_strCodeName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Cui.Nation Nation { get { return (Cui.Nation)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int m_nCommissioned { get { return pec09tgt; } set { pec09tgt = value; } }
		public int m_nDecommissioned { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int m_nCrewCount { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string m_nFamily { get { return q17k383f; } set { q17k383f = value; } }
		public bool m_b_can_kill_rotor_overRev { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool m_b_rotor_afterburner { get { return vcechw35; } set { vcechw35 = value; } }
		public double m_dBreakYieldValue { get { return he5pui85; } set { he5pui85 = value; } }
		public double m_dMaxGu { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double m_dMaxNeg1Gu { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double m_dStructuralFactor { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double m_dStructuralLimit { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double m_dRcstHeadOn { get { return u08123kp; } set { u08123kp = value; } }
		public int m_nEngineCount { get { return wa1b1v7q; } set { wa1b1v7q = value; } }
		public bool m_bIsAW { get { return ro31v71p; } set { ro31v71p = value; } }
		public string m_sCockpitModel { get { return hj4820gu; } set { hj4820gu = value; } }
		public double m_dFuelMax { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double m_dDragIndex { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double m_dMaxRollRate { get { return iy42w682; } set { iy42w682 = value; } }
		public double m_dRadarCrossSection { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double m_dWingSpan { get { return c54v95fv; } set { c54v95fv = value; } }
		public string m_strDescription { get { return zata875b; } set { zata875b = value; } }
		public double m_dEmptyWeight { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double m_dEmptyRotatingParts { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double m_dEmptyInertia { get { return k476psbn; } set { k476psbn = value; } }
		public double m_dEmptyMOI { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double m_dEmptyRotatingPartsMOI { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double m_dEmptyCGX { get { return v0841a62; } set { v0841a62 = value; } }
		public double m_dEmptyCGZ { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double m_dAverageErodedNoseToCockpit { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double m_dCockpitLength { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double m_dEmptyCockpitLegnth { get { return vib415n6; } set { vib415n6 = value; } }
		public double m_dEngineDistance { get { return hgm65956; } set { hgm65956 = value; } }
		public double m_dBurnCenterCut { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double m_dMaxAltitude { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double m_dCruiseAltitude { get { return uti9697r; } set { uti9697r = value; } }
		public double m_dEmptyCDs { get { return ec747z2c; } set { ec747z2c = value; } }
		public double m_dCLda { get { return q79928iu; } set { q79928iu = value; } }
		public double m_dCDa { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double m_dCL0 { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double m_dCmda { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double m_dCYb { get { return b23w402q; } set { b23w402q = value; } }
		public double m_dClb { get { return p8219wey; } set { p8219wey = value; } }
		public double m_dClp { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double m_dClda { get { return qq373n7n; } set { qq373n7n = value; } }
		public double m_dCYr { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double m_dCYda { get { return u6414h5l; } set { u6414h5l = value; } }
		public double m_dCmq { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double m_dInducedDragCoefficient { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double m_dCnr { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double m_dRollDrag { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double m_dPitchRate { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double m_dCornerSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double m_dMaxClimbAngle { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool m_bAllignedThrottle { get { return j9164xrl; } set { j9164xrl = value; } }
		public double m_dMachCd0Scale { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double m_dMachInducedScale { get { return q47x15ar; } set { q47x15ar = value; } }
		public string[] m_avaWeaponClasses { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] m_anMaxWeaponCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] m_vaHardPointLocations { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] m_aaHardPointAngles { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] m_avaInternalGunClasses { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] m_anGunnerGunMax { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int m_nIFTModelIndex { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] m_vaInternalGunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int m_nNumTrack { get { return yu79l45l; } set { yu79l45l = value; } }
		public string m_strRadarType { get { return j852qetk; } set { j852qetk = value; } }
		public double m_dRadarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] m_vaWingTipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] m_vPlanHoldPoints { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int m_nNumDetect { get { return qn916v55; } set { qn916v55 = value; } }
		public double m_dRadarFieldOfView { get { return q02p6x0n; } set { q02p6x0n = value; } }
		public int m_nMaxMissleTargets { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D m_vRadarRotationPoint { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D m_vRotationOffset { get { return dc1rb396; } set { dc1rb396 = value; } }
		public bool m_bRotationSpeedAdjusted { get { return w60y2h0w; } set { w60y2h0w = value; } }
		public TablePair m_dInducedBiasAngle { get { return sj6829k7; } set { sj6829k7 = value; } }
		public TablePair m_dInducedDrag { get { return dragTables; } set { dragTables = value; } }
		public double m_dCLa0 { get { return stallFlapFactor; } set { stallFlapFactor = value; } }
		public double m_dUpFlightPathRate { get { return cez2326i; } set { cez2326i = value; } }
		public double m_dRotationMinSpeed { get { return t59l7v83; } set { t59l7v83 = value; } }
		public double m_dStickRangeSlantRatio { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
		public Table1D m_dCDSlope { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D m_dCLSlope { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D m_dCLMAX { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D m_dMachCrit { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D m_dMachCd0Mult { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D m_dMachInducedMult { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public int m_nFlightModelType { get { return zs6kv04g; } set { zs6kv04g = value; } }
		public int m_nVariant { get { return c29za9hj; } set { c29za9hj = value; } }

		public void SetVariousTables() { s26cx4f4(); }
		public void InitFlightModel() { z97v5tp2(); }
		public void UpdateHardPoints() { l48z7j1a(); }
	}
}
