/*
 * Configures a later variant directly on the MiG_23 base, in the same order as the other variants:
 * scalar fields, local tables, pylons, gun, radar, chaff and jammer values, then InitTables, the
 * table Set calls and InitVehicle. Beyond the ML figures, it sets NumEngines, a chaff position and
 * velocity, and an active-jammer flag. Its second constructor takes an int and stores it after the
 * full parameterless setup has run.
 */
namespace ValleRa
{
	public class MiG_23MLD : MiG_23
	{
		public MiG_23MLD()
		{
			Name = "MiG-23MLD";
			LongName = "MiG-23MLD 'Flogger-K'";
			Country = Nations.Nation.SOVIET;
			EntryIntoService = 1982;
			RetirementYear = 1993;
			Role = 4;
			BaseModel = "MiG-23";
			HasCatapultSeat = true;
			MaxTrackedTargets = 300;
			NoiseFactor = 0.5;
			Maxg_20ms = 2;
			Maxg_10s = 4;
			MaxBankAngle = 180;
			VneKnots = 639;
			VneMach = 0.98;
			MaxGearSpeed = 22.5;
			MaxFlapSpeedKnots = 4.5;
			MaxFlapSpeedMach = 9.35;
			Description = "The MiG-23MLD is the MiG-23MLA updated with ECM and decoy dispensers.";
			EmptyWeight = 10230;
			InternalFuel = 3700;
			InternalLeftFuel = 86224.3;
			InternalCenterFuel = 29694.6;
			InternalRightFuel = 136416.1;
			WingArea = 35.3;
			WingSpan = 12.81;
			WingXPos = 2.6;
			WingZPos = 8.5;
			WingIncidence = 388.89;
			WingAspectRatio = 2.354;
			CLSlope = 0.98;
			MaxSpeed = 18600;
			CruiseSpeed = 16459.2;
			AlphaLimitHi = -0.0214;
			CLMax = 4.496;
			Cd0 = 0.0157;
			Clb = -21.6936;
			Cl0 = -3.7889;
			Cl_g = -0.3349;
			Cl_p = -0.0002;
			Cl_r = -0.3097;
			CnBeta = -0.0021;
			Cn0 = 0.0194;
			Cn_g = -0.0037;
			Cn_r = -0.443;
			CnDeltaAil = 0.689;
			IdealBank = 0.16;
			ThrustAB = 21.49;
			ThrustDryMax = 170;
			ThrustDryMil = 236.2;
			NumEngines = 2;
			// From the tenth entry on, each value is about 4 percent below the MiG-23ML one at the
			// same index, for example 1.675 against 1.742 and 1.226 against 1.275.
			double[] max_g = {1,1,1,1,1,1,1.002,1.017,1.032,0.94,1.675,1.507,1.412,1.374,1.344,1.319,1.306,1.294,1.283,1.274,1.267,1.257,1.249,1.237,1.226};
			HasAfterburner = true;
			CruiseFuel = 127486.5;
			CruiseFuelBurnRateMax = 83846.9;
			
			double[] mil_rpm = {1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,
					0.416,0.388,0.361,0.335,0.291,0.253,0.219,0.191,0.165,0.142,0.122,0.105,0.09,0.076,0.064,0.055,0.046,0.038,0};
			double[] ab_pos = {1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,
					2.328,2.579,2.859,3.17,3.48,3.782,4.069,4.335,4.571,4.772,0};
			double[] alt = {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,1.463,1.545,
					1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,1.781,0};
			
			// AA-8B and AA-7C with counts 4 and 2, which sum to the six pylon positions below.
			pylonWeapons = new string[] {"AA-8B","AA-7C"};
			pyloncount = new int[] {4,2};
			
			pylons = new ValleRa.Math.Vector3D[6];
			pylons[0] = new ValleRa.Math.Vector3D(-0.618, 1.544, -0.645);
			pylons[1] = new ValleRa.Math.Vector3D(0.618, 1.544, -0.645);
			pylons[2] = new ValleRa.Math.Vector3D(-0.452, 1.539, -0.958);
			pylons[3] = new ValleRa.Math.Vector3D(0.452, 1.539, -0.958);
			pylons[4] = new ValleRa.Math.Vector3D(-1.47,0.24,-0.1);
			pylons[5] = new ValleRa.Math.Vector3D(1.47,0.24,-0.1);
			
			pylonRoll = new ValleRa.Math.Angles3D[6];
			pylonRoll[0] = new ValleRa.Math.Angles3D(0,-1,100);
			pylonRoll[1] = new ValleRa.Math.Angles3D(0,-1,-100);
			pylonRoll[2] = new ValleRa.Math.Angles3D(0,-1,10);
			pylonRoll[3] = new ValleRa.Math.Angles3D(0,-1,-10);
			pylonRoll[4] = new ValleRa.Math.Angles3D(0,-1,0);
			pylonRoll[5] = new ValleRa.Math.Angles3D(0,-1,0);
			
			props = new string[] {"23MM_GSH23"};
			weaponCt = new int[] {1};

			RadarMaxTrackTargets = 250;
			
			gunPos = new ValleRa.Math.Vector3D[1];
			gunPos[0] = new ValleRa.Math.Vector3D(0.0,3.36,-0.57);
			
			RadarName = "RP-23MLA-2";
			// Across the variants shown, RadarAlt is 35000 for the MiG-23M, 42000 for the ML,
			// 47000 for the MLA, 50000 for the P and 55000 here.
			RadarAlt = 55000;
			
			chaffType = 40;
			chaffReloadTime = 6;
			chaffPos = new ValleRa.Math.Vector3D(-0.59, -2.24, 0.91);
			chaffVel = new ValleRa.Math.Vector3D(-2.6, -5.05, 13.88);
			
			hasActiveJammer = true;
			
			StaticFlares = new ValleRa.Math.Vector3D[1];
			StaticFlares[0] = new ValleRa.Math.Vector3D(0, -6.00, 0);
			
			double[,] rcsSettings = new double[4,2] {{0.4,1.0},{0.41,0.48},{0.8,0.48},{0.81,0.0}};
			
			RadarRCS = new ValleRa.Math.TablePair(rcsSettings, false);
			
			LookDownShootDownRating = 0.2;
			
			RadarRCSSettingNum = 2;
			RadarRCSCurrentSetting = 2;
			
			InitTables();
			MaxNormGLoading.Set(0.1,0,max_g,false);
			// Unlike the ML table, the first four entries are 1.235, and the plateau drops to
			// 0.601 from the tenth entry.
			CLa.Set(0.1,0.0,new double[] {1.235,1.235,1.235,1.235,1,1,0.99,0.97,0.945,0.681,0.601,0.601,0.601,0.601,0.601,
					0.601,0.601,0.601,0.601,0.601,0.601,0.601,0.601,0.601,0.601},false);
			// The values fall from 0.971 to 0.065 between the ninth and tenth entries, then rise
			// slowly to 0.095 and hold there.
			CLa_flaps.Set(0.1,0.0,new double[] {1.635,1.642,1.662,1.696,1,1,0.998,0.988,0.971,0.065,0.052,0.061,0.071,0.077,0.082,
					0.086,0.089,0.091,0.093,0.095,0.095,0.095,0.095,0.095,0.095},false);
			Thrust.Set(609.6,0,mil_rpm,false);
			ThrustAB_Pos.Set(0.1,0,ab_pos,false);
			// This call receives 127486.5 from CruiseFuel above, the same as the ML; ThrustAlt
			// below receives 83846.9.
			ThrustAB_Pos.MultiplyValues(CruiseFuel);
			ThrustAlt.Set(0.1,0,alt,false);
			ThrustAlt.MultiplyValues(CruiseFuelBurnRateMax);
			
			InitVehicle();
			
		}
		
		/// <summary>
		/// this() completes the whole setup, InitVehicle included, before the career position is
		/// stored in _iCareerPos.
		/// </summary>
		public MiG_23MLD(int iCareerPos) : this()
		{
			_iCareerPos = iCareerPos;
		}
	}
}
