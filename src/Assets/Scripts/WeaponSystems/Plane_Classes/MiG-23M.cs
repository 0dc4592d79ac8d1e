/*
 * Configures one aircraft variant by assigning identity, limit, mass, aerodynamic, thrust, weapon,
 * radar and decoy values to fields of the MiG_23 base, then filling lookup tables. Everything
 * happens in the parameterless constructor in a fixed order: scalar fields first, then local
 * arrays, then InitTables, the table Set calls, and InitVehicle last. The bool overload chains to
 * it and records its flag only afterward.
 */
namespace ValleRa
{
	public class MiG_23M : MiG_23
	{
		public MiG_23M()
		{
			Name = "MiG-23M";
			LongName = "MiG-23M 'Flogger-B'";
			Country = Nations.Nation.SOVIET;
			EntryIntoService = 1973;
			RetirementYear = 1977;
			Role = 4;
			BaseModel = "MiG-23";
			HasCatapultSeat = true;
			CockpitHardness = 0.9;
			AllowsTracking = true;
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
			Description = "The MiG-23M is a successor to the MiG-21 with AA-7 radar-guided missiles.";
			EmptyWeight = 10890;
			InternalFuel = 4090;
			InternalLeftFuel = 91787.1;
			InternalCenterFuel = 23308.6;
			InternalRightFuel = 127105.8;
			WingArea = 35.3;
			WingSpan = 11;
			WingXPos = 3;
			WingZPos = 8;
			WingIncidence = 375;
			WingAspectRatio = 2.354;
			CLSlope = 0.98;
			MaxSpeed = 17500;
			CruiseSpeed = 15240;
			AlphaLimitHi = -0.02;
			CLMax = 3.8072;
			Cd0 = 0.0151;
			Clb = -19.6134;
			Cl0 = -2.8;
			Cl_g = -0.3374;
			Cl_p = 0;
			Cl_r = -0.25;
			CnBeta = -0.0016;
			Cn0 = 0.0175;
			Cn_g = -0.0039;
			Cn_r = -0.5131;
			CnDeltaAil = 0.702;
			IdealBank = 0.2;
			ThrustAB = 22.79;
			ThrustDryMax = 145;
			ThrustDryMil = 236.2;
			double[] max_g = {1,1,1,1,1,1,1.005,1.02,1.035,0.978,1.742,1.567,1.468,1.428,1.397,1.372,1.358,1.345,1.334,1.325,1.317,1.307,1.298,1.286,1.275};
			HasAfterburner = true;
			CruiseFuel = 122583.1;
			CruiseFuelBurnRateMax = 81395.2;
			
			// Thirty-two entries ending in 0; the first nineteen match the MiG-23ML table, which
			// differs from the twentieth entry on and runs to thirty-four.
			double[] mil_rpm = {1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,
					0.416,0.388,0.361,0.335,0.289,0.249,0.214,0.185,0.158,0.135,0.114,0.096,0.081,0.068,0.056,0.046,0};
			double[] ab_pos = {1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,
					2.328,2.579,2.859,3.17,3.48,3.782,4.069,4.335,4.571,4.772,0};
			double[] alt = {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,1.463,1.545,
					1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,1.781,0};
			
			// The counts 2 and 2 sum to 4, the number of pylon positions allocated below.
			pylonWeapons = new string[] {"AA-2D","AA-7A"};
			pyloncount = new int[] {2,2};
			
			pylons = new ValleRa.Math.Vector3D[4];
			pylons[0] = new ValleRa.Math.Vector3D(-0.43,1.31,-0.8);
			pylons[1] = new ValleRa.Math.Vector3D(0.43,1.31,-0.8);
			pylons[2] = new ValleRa.Math.Vector3D(-1.47,0.24,-0.1);
			pylons[3] = new ValleRa.Math.Vector3D(1.47,0.24,-0.1);
			
			// One Angles3D per pylon index; the inner pair [0]/[1] carry +10 and -10 in the third
			// component, matching their mirrored x of -0.43 and 0.43.
			pylonRoll = new ValleRa.Math.Angles3D[4];
			pylonRoll[0] = new ValleRa.Math.Angles3D(0,-1,10);
			pylonRoll[1] = new ValleRa.Math.Angles3D(0,-1,-10);
			pylonRoll[2] = new ValleRa.Math.Angles3D(0,-1,0);
			pylonRoll[3] = new ValleRa.Math.Angles3D(0,-1,0);
			
			props = new string[] {"23MM_GSH23"};
			weaponCt = new int[] {1};
			
			gunPos = new ValleRa.Math.Vector3D[1];
			gunPos[0] = new ValleRa.Math.Vector3D(0.0,3.36,-0.57);
			

			RadarMaxTrackTargets = 250;
			RadarName = "RP-23D";
			RadarAlt = 35000;
			
			RadarRCSSettingNum = 1;
			RadarRCSCurrentSetting = 2;
			
			// Read row by row, the second column goes from 1.0 to 0.48 as the first goes from 0.4
			// to 0.41, and then to 0.0 between 0.8 and 0.81.
			double[,] rcsSettings = new double[4,2] {{0.4,1.0},{0.41,0.48},{0.8,0.48},{0.81,0.0}};
			
			RadarRCS = new ValleRa.Math.TablePair(rcsSettings, false);
			
			LookDownShootDownRating = 0.2;
			
			StaticFlares = new ValleRa.Math.Vector3D[1];
			StaticFlares[0] = new ValleRa.Math.Vector3D(0, -6.00, 0);

			InitTables();
			MaxNormGLoading.Set(0.1,0,max_g,false);
			CLa.Set(0.1,0.0,new double[] {1,1,1,1,1,1,1.0,0.994,0.969,0.969,0.856,0.856,0.856,0.856,0.856,
					0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856,0.856},false);
			CLa_flaps.Set(0.1,0.0,new double[] {0.973,0.974,0.98,0.988,1,1,1,0.993,0.974,0.964,0.909,0.806,0.682,0.682,
					0.682,0.682,0.682,0.682,0.682,0.682,0.682,0.682,0.682,0.682,0.682},false);
			Thrust.Set(609.6,0,mil_rpm,false);
			ThrustAB_Pos.Set(0.1,0,ab_pos,false);
			// CruiseFuel was assigned above, so this call receives 122583.1; moving that
			// assignment below this line would pass whatever the field held before.
			ThrustAB_Pos.MultiplyValues(CruiseFuel);
			ThrustAlt.Set(0.1,0,alt,false);
			ThrustAlt.MultiplyValues(CruiseFuelBurnRateMax);

			InitVehicle();
			
		}
		
		/// <summary>
		/// this() runs the whole setup, InitVehicle included, before _init is stored, so the flag
		/// is not yet set while that setup runs.
		/// </summary>
		public MiG_23M(bool init_object) : this()
		{
			_init = init_object;
		}
	}
}
