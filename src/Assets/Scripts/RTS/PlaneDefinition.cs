using ValleRa.Math;

namespace ValleRa
{
	public abstract class PlaneDefinition : liqp5wia
	{
		public string Classification_MilitaryDesignation { get { return w644g5m0; } set { w644g5m0 = value; } }
		public string Classification_CommonName { get { return wnm1rm5c; } set { wnm1rm5c = value; } }
		public PlaneInfo.Nationality Classification_Nationality { get { return (PlaneInfo.Nationality)t88om52o; } set { t88om52o = (k3xs0is5.vw7djewh)value; } }
		public int Service_EarliestIntroductionYear { get { return pec09tgt; } set { pec09tgt = value; } }
		public int Service_LastUsedYear { get { return uw0oe8z6; } set { uw0oe8z6 = value; } }
		public int Service_Generation { get { return b14l5e81; } set { b14l5e81 = value; } }
		public string Classification_FoundryDesignation { get { return q17k383f; } set { q17k383f = value; } }
		public bool BirdTypeCollision { get { return s9n1509u; } set { s9n1509u = value; } }
		public bool ACTIVATE_BirdtypeCollisionPointsForAutopilotPlanes { get { return vcechw35; } set { vcechw35 = value; } }
		public double Classification_MinTechLevel { get { return he5pui85; } set { he5pui85 = value; } }
		public double Visual_MinClippingDistanceM { get { return dlv52w2o; } set { dlv52w2o = value; } }
		public double GeneralDesign_DesignMaxNormalGLoad { get { return sy6vzg0w; } set { sy6vzg0w = value; } }
		public double GeneralDesign_DesignUltimateGLoad { get { return l5oxt2u5; } set { l5oxt2u5 = value; } }
		public double GeneralDesign_AbsoluteCeilingM { get { return u08123kp; } set { u08123kp = value; } }
		public bool Doc_GlobbalEntry_InstantiableByPlayersAndAdmins { get { return ro31v71p; } set { ro31v71p = value; } }
		public double GeneralDesign_CriticalSpeedLimitKmH { get { return cewt4ou1; } set { cewt4ou1 = value; } }
		public double center_of_gravity_coeff { get { return d20sgjj3; } set { d20sgjj3 = value; } }
		public double HullGeometry_SweepAngleDeg { get { return iy42w682; } set { iy42w682 = value; } }
		public double GeneralDesign_CatapultCoeff { get { return kz1s43f5; } set { kz1s43f5 = value; } }
		public double normal_accel_max_coeff { get { return c54v95fv; } set { c54v95fv = value; } }
		public string Doc_ShortDescription { get { return zata875b; } set { zata875b = value; } }
		public double FuelAmount_Internal_TakeOffKg { get { return u6gg61o8; } set { u6gg61o8 = value; } }
		public double Navigation_MaxFuelTankFuelLoadKg { get { return eis4v7kn; } set { eis4v7kn = value; } }
		public double FuelAmount_Total_TakeOffKg { get { return k476psbn; } set { k476psbn = value; } }
		public double FuelFlow_Cruise_KgS { get { return a7bc92r2; } set { a7bc92r2 = value; } }
		public double FuelFlow_MilitaryPower_KgS { get { return z9h739y0; } set { z9h739y0 = value; } }
		public double FM1_ZeroLiftAttackAngle { get { return v0841a62; } set { v0841a62 = value; } }
		public double FM1_MaxPositiveAcceleration { get { return z7q8kjgf; } set { z7q8kjgf = value; } }
		public double FM1_MaxNegativeAcceleration { get { return fe1c96fk; } set { fe1c96fk = value; } }
		public double AerodynamicConvexity_Cy10 { get { return bx3qi928; } set { bx3qi928 = value; } }
		public double AerodynamicConvexity_Kya { get { return vib415n6; } set { vib415n6 = value; } }
		public double HullGeometry_AspectRatio { get { return hgm65956; } set { hgm65956 = value; } }
		public double HullGeometry_DragPolareKoeffInductive { get { return bz3hv6ow; } set { bz3hv6ow = value; } }
		public double Doc_MaxInitialAltitudeM { get { return x5rg5839; } set { x5rg5839 = value; } }
		public double Doc_MaxInitialAltitudeM_ByNormalAcceleration { get { return uti9697r; } set { uti9697r = value; } }
		public double coeff_speed_WRT_LandingRunWay { get { return ec747z2c; } set { ec747z2c = value; } }
		public double dCx0_gear_x_dAOAr { get { return q79928iu; } set { q79928iu = value; } }
		public double dCx0_flaps_x_dAOAr { get { return r0woeqkg; } set { r0woeqkg = value; } }
		public double dmz_x_dg { get { return o6zflzr3; } set { o6zflzr3 = value; } }
		public double dmz_x_dwz { get { return xw1dte8r; } set { xw1dte8r = value; } }
		public double dmz_x_dmach { get { return b23w402q; } set { b23w402q = value; } }
		public double dmz_x_dvz { get { return p8219wey; } set { p8219wey = value; } }
		public double dmz_x_dmzp { get { return n23cp5l8; } set { n23cp5l8 = value; } }
		public double cya_x_mz { get { return qq373n7n; } set { qq373n7n = value; } }
		public double cya_x_mx { get { return pnh5m62g; } set { pnh5m62g = value; } }
		public double cya_x_vz { get { return u6414h5l; } set { u6414h5l = value; } }
		public double mz_x_dwx { get { return mw08l9bb; } set { mw08l9bb = value; } }
		public double mz_x_wx2 { get { return f14vv8c9; } set { f14vv8c9 = value; } }
		public double mx_x_wy { get { return w18mf0k5; } set { w18mf0k5 = value; } }
		public double Weight_UavFlightComputerUnitKg { get { return cl3v62d3; } set { cl3v62d3 = value; } }
		public double c_1_cy_alpha_rad_1 { get { return r4im22i9; } set { r4im22i9 = value; } }
		public double c_1_cy_alpha_rad_0 { get { return lk2762l7; } set { lk2762l7 = value; } }
		public double KrilyaEngineAngleDeg_CritialAoA { get { return sod85zl8; } set { sod85zl8 = value; } }
		public bool BvrTwsIfJam { get { return j9164xrl; } set { j9164xrl = value; } }
		public double Engine_PropellingForceN_AfterburnerMax { get { return ca0k58i7; } set { ca0k58i7 = value; } }
		public double Engine_PropellingForceN_Military100 { get { return q47x15ar; } set { q47x15ar = value; } }
		public Table1D body_lift_mach_correct { get { return ue842w53; } set { ue842w53 = value; } }
		public Table1D spline_pitch_trim_mach { get { return strat005; } set { strat005 = value; } }
		public string[] wepFixed_PointsNames { get { return nca458y5; } set { nca458y5 = value; } }
		public int[] wepFixed_PointsTypes { get { return o420678x; } set { o420678x = value; } }
		public Vector3D[] wepFixed_PointsPositions { get { return i2trl4yd; } set { i2trl4yd = value; } }
		public Angles3D[] wepFixed_PointsOrientations { get { return g5yjt8xa; } set { g5yjt8xa = value; } }
		public string[] wepGunPlaneFixed_PointsNames { get { return t1476ma0; } set { t1476ma0 = value; } }
		public int[] wepGunPlaneFixed_PointsTypes { get { return nouh0rv0; } set { nouh0rv0 = value; } }
		public int thermal_signature_coeff { get { return thm4500b; } set { thm4500b = value; } }
		public Vector3D[] wepGunPlaneFixed_PointsPositions { get { return t8v54ea1; } set { t8v54ea1 = value; } }
		public int Radar_Bvr_hCount { get { return yu79l45l; } set { yu79l45l = value; } }
		public string RadarName { get { return j852qetk; } set { j852qetk = value; } }
		public double Radar_Bvr_RangeSearchAircraftDetectionM { get { return oub5v74f; } set { oub5v74f = value; } }
		public Vector3D[] Configuration_Suspensor_PointsPositions { get { return ywf3f04m; } set { ywf3f04m = value; } }
		public Vector3D[] Radar_Suspensor_PointsPositions { get { return r5urwj9y; } set { r5urwj9y = value; } }
		public int Radar_Bvr_vCount { get { return qn916v55; } set { qn916v55 = value; } }
		public bool Radar_IRST_Implemented { get { return tgw8k0vg; } set { tgw8k0vg = value; } }
		public int Radar_MaxLifetimeWhereScannerIlluminatesSec { get { return qc22upk8; } set { qc22upk8 = value; } }
		public Vector3D Radar_Bvr_Mount { get { return qf3b757h; } set { qf3b757h = value; } }
		public Vector3D Radar_Bvr_MountAngles { get { return dc1rb396; } set { dc1rb396 = value; } }
		public TablePair Radar_PulseModulation_Law1_Amp { get { return sj6829k7; } set { sj6829k7 = value; } }
		public double Jammer_Pulse_RangeMaxM { get { return cez2326i; } set { cez2326i = value; } }
		public double Radar_Bvr_MinElevationDeg { get { return kqpz7ltc; } set { kqpz7ltc = value; } }
		public bool Configuration_SpecialFlag { get { return kj78n291; } set { kj78n291 = value; } }
		public Table1D StaticStrengthAoaKoeff { get { return k958kly2; } set { k958kly2 = value; } }
		public Table1D center_of_gravity_koeff { get { return dohq5x42; } set { dohq5x42 = value; } }
		public Table1D polar_cx0_mach_ampl { get { return bl7i5f38; } set { bl7i5f38 = value; } }
		public Table1D density_ratio_altitude { get { return u44n9482; } set { u44n9482 = value; } }
		public Table1D thrust_afterburner_mach { get { return m67fu56b; } set { m67fu56b = value; } }
		public Table1D thrust_military_mach { get { return r7y7k55s; } set { r7y7k55s = value; } }
		public string Classification_OtherName { get { return s8b8205r; } set { s8b8205r = value; } }

		public void CreateTables() { s26cx4f4(); }
		public void FinishInitialization() { z97v5tp2(); }
	}

	public static class PlaneInfo
	{
		public enum Nationality
		{
			USAF = (int)k3xs0is5.vw7djewh.USAF,
			USN = (int)k3xs0is5.vw7djewh.USN
		}
	}
}
