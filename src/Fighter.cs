using ValleRa.Math;

namespace ValleRa
{
	public abstract class Fighter : liqp5wia
	{
		public string m_name { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string m_fullName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public Aircraft.Nation m_nation { get { return (Aircraft.Nation)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int m_deploymentYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int m_retirementYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int m_rating { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string m_family { get { return q17k383f; } set { q17k383f = value; } }
		public bool m_isAimable { get { return vcechw35; } set { vcechw35 = value; } }
		public double m_modelScale { get { return he5pui85; } set { he5pui85 = value; } }
		public double m_ultimateLoadFactor { get { return qcignz69; } set { qcignz69 = value; } }
		public double m_controlFactor { get { return g90g0f75; } set { g90g0f75 = value; } }
		public double m_gearDrag { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double m_engineSpoolUpTime { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double m_engineSpoolDownTime { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double m_maintenanceTime { get { return u08123kp; } set { u08123kp = value; } }
		public double m_cost { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double m_thrustEfficiency { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double m_maxAngleOfAttack { get { return iy42w682; } set { iy42w682 = value; } }
		public double m_gearLoadFactor { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double m_fuelConsumption { get { return c54v95fv; } set { c54v95fv = value; } }
		public string m_description { get { return zata875b; } set { zata875b = value; } }
		public double m_takeoffMass { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double m_internalFuel { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double m_referenceLoadMass { get { return k476psbn; } set { k476psbn = value; } }
		public double m_emptyMass { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double m_normalLoadMass { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double m_wingArea { get { return v0841a62; } set { v0841a62 = value; } }
		public double m_wingSpan { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double m_negativeLoadFactor { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double m_maxLoadFactor { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double m_maxSeaLevelSpeed { get { return vib415n6; } set { vib415n6 = value; } }
		public double m_maxMach { get { return hgm65956; } set { hgm65956 = value; } }
		public double m_transonicFactor { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double m_ceiling { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double m_combatCeiling { get { return uti9697r; } set { uti9697r = value; } }
		public double m_cm0 { get { return ec747z2c; } set { ec747z2c = value; } }
		public double m_cLAlpha { get { return q79928iu; } set { q79928iu = value; } }
		public double m_cd0 { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double m_cmq { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double m_cmAlpha { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double m_cyBeta { get { return b23w402q; } set { b23w402q = value; } }
		public double m_clBeta { get { return p8219wey; } set { p8219wey = value; } }
		public double m_clp { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double m_cnBeta { get { return qq373n7n; } set { qq373n7n = value; } }
		public double m_clr { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double m_cnp { get { return u6414h5l; } set { u6414h5l = value; } }
		public double m_cnr { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double m_inducedDragFactor { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double m_flapLift { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double m_maxStabilatorDeflection { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double m_maxRollRate { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double m_landingSpeed { get { return lk2762l7; } set { lk2762l7 = value; } }
		public bool m_hasAfterburner { get { return j9164xrl; } set { j9164xrl = value; } }
		public double m_afterburnerThrust { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double m_militaryThrust { get { return q47x15ar; } set { q47x15ar = value; } }
		public string[] m_missileTypes { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] m_missileCounts { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] m_missilePylons { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public string[] m_gunTypes { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] m_gunCounts { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int m_gunAmmo { get { return thm4500b; } set { thm4500b = value; } }
		public bool m_isGunPod { get { return q7sz2xee; } set { q7sz2xee = value; } }
		public Vector3D[] m_gunPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public string m_radarName { get { return j852qetk; } set { j852qetk = value; } }
		public double m_radarRange { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] m_wingTipPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] m_exhaustPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int m_radarLevel { get { return qn916v55; } set { qn916v55 = value; } }
		public Table1D m_elevatorGraph { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D m_aileronGraph { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D m_rudderGraph { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D m_thrustAltitudeGraph { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D m_afterburnerMachGraph { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D m_militaryMachGraph { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public bool m_isPlayer { get { return s6r6p6tp; } set { s6r6p6tp = value; } }

		public void CreateGraphs() { s26cx4f4(); }
		public void PostProcessGraphs() { z97v5tp2(); }
	}
}
