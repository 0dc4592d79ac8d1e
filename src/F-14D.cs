/*
 * Two aircraft types are defined by giving inherited AircraftExt fields fixed values in their
 * constructors, then building and scaling lookup tables before InitFlightModel. The layout and
 * most numbers match F_14B. The differences include crew count 1, service years, a lower empty
 * weight and inertia, CDs, CL0, Cmq, two entries each in the CL slope and CLMAX arrays, and the
 * radar type, range and field of view. F_14D_S reuses the whole setup through the implicit base
 * call, then replaces only code, weapon and hard-point data and calls UpdateHardPoints.
 */
using ValleRa.Math;

namespace ValleRa.F14
{
	//F-14D
	public class F_14D : AircraftExt
	{
		public F_14D()
		{
			m_strCode = "F-14D";
			m_strCodeName = "F-14D Super Tomcat";
			Nation = ValleRa.Cui.Nation.USN;
			m_nCommissioned = 1992;
			m_nDecommissioned = 2006;
			m_nCrewCount = 1;
			m_nFamily = "F-14";
			
			m_b_can_kill_rotor_overRev = true;
			m_b_rotor_afterburner = true;
			
			m_dBreakYieldValue = 1.2;
			m_dMaxGu = 1.1;
			m_dMaxNeg1Gu = 0.5;
			m_dStructuralFactor = 2.0;
			m_dStructuralLimit = 4.0;
			m_dRcstHeadOn = 240.0;
			m_nEngineCount = 2;
			
			m_bIsAW = true;
			
			m_dFuelMax = 1723.6;
			m_dDragIndex = 0.69;
			m_dMaxRollRate = 25.0;
			m_dRadarCrossSection = 4.5;
			
			m_sCockpitModel = "loading_f14a";
			
			m_dWingSpan = 9.84;
			m_strDescription  = "The F-14D is the final production version of F-14 " +
				"with more advanced avionics.";
			
			// Empty weight and the inertia and MOI values below are lower than in F_14B, while
			// m_dEmptyRotatingParts stays at 7348.3.
			m_dEmptyWeight = 18757.7;
			m_dEmptyRotatingParts = 7348.3;
			m_dEmptyInertia = 410380.9;
			
			m_dEmptyMOI = 49614.1;
			m_dEmptyRotatingPartsMOI = 450953.8;
			
			m_dEmptyCGX = 52.49;
			m_dEmptyCGZ = 19.54;
			
			m_dAverageErodedNoseToCockpit = 3.96;
			m_dCockpitLength = 6.5;
			m_dEmptyCockpitLegnth = 408.3;
			
			m_dEngineDistance = 2.38;
			m_dBurnCenterCut = 0.98;

			m_dMaxAltitude = 16154.0;
			m_dCruiseAltitude = 15240.0;

			m_dEmptyCDs = -0.0632;
			m_dCLda = 5.9652;
			m_dCDa = 0.0152;
			m_dCL0 = -52.495;
			
			m_dCmda = -12.2619;
			
			m_dCYb = -0.6416;
			m_dClb = -0.027;
			m_dClp = -0.3022;
			
			m_dClda = 0.0118;
			m_dCYr = 0.0996;
			m_dCYda = -0.0118;
			
			m_dCmq = -0.7754;

			m_dInducedDragCoefficient = 0.789;
			m_dCnr = 0.18;

			m_dRollDrag = 26.42;

			m_dPitchRate = 180;

			m_dCornerSpeed = 236.2;

			m_dMaxClimbAngle = 2;

			// Same 25 entries as in F_14B; like the other local arrays, this one only takes effect
			// through its Set call near the end.
			double[] adCDSlope = new double[]{ 1, 1, 1, 1, 1, 1, 0.984, 0.995, 1.003, 0.906, 1.717, 1.631, 1.564, 1.539, 1.518, 1.501, 1.474, 1.442, 1.413, 1.389, 1.369, 1.349, 1.332, 1.316, 1.302 };

			m_bAllignedThrottle = true;

			m_dMachCd0Scale = 239763.2;
			m_dMachInducedScale = 145308.0;

			// Mach arrays are 30, 26 and 26 entries long; both multiplier arrays end in 0, which
			// stays 0 after scaling.
			double[] adMachCrit = new double[]{ 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.235, 0.2, 0.17, 0.143, 0.12, 0.1, 0.082, 0.068, 0.055, 0.043, 0 };
			double[] adMachCd0Mult = new double[]{ 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 0 };
			double[] adMachInducedMult = new double[]{ 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 0 };

			// Differs from F_14B only at entries 0.992 and 0.927, and the CLMAX array below at
			// 0.997 and 0.96; each still has 25 entries.
			double[] adCLSlope = new double[]{ 1, 1, 1, 1, 1, 0.992, 0.975, 0.954, 0.927, 1.351, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283, 1.283 };
			double[] adCLMAX = new double[]{ 1.516, 1.519, 1.532, 1.554, 1, 0.997, 0.992, 0.98, 0.96, 0.687, 0.659, 0.617, 0.568, 0.535, 0.509, 0.491, 0.474, 0.464, 0.454, 0.448, 0.446, 0.446, 0.446, 0.446, 0.446 };

			// Parallel to the counts by index: 2 + 2 + 4 = 8 stores for 8 hard points.
			m_avaWeaponClasses = new string[]{"AIM-9M","AIM-7P","AIM-54C"};
			m_anMaxWeaponCounts = new int[]{2, 2, 4};
			
			// hard points
			m_vaHardPointLocations = new Vector3D[]
			{
				new Vector3D(-3.55, -.74, 0.31), 
				new Vector3D(3.55, -.74, 0.31), 
				new Vector3D(-3.24, -.86, -0.13), 
				new Vector3D(3.24, -.86, -0.13), 
				new Vector3D(-.38, -3.54, -.453), 
				new Vector3D(.38, -3.54, -.453), 
				new Vector3D(-.38, 0.93, -.609), 
				new Vector3D(.38, 0.93, -.609)
			};

			// Angles pair with the locations by index; the locations mirror left/right by negating
			// X.
			m_aaHardPointAngles = new Angles3D[]
			{
				new Angles3D(0,0,90), 
				new Angles3D(0,0,-90), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,0), 
				new Angles3D(0,-2,0), 
				new Angles3D(0,-2,0), 
				new Angles3D(0,-2,0)
			};

			m_avaInternalGunClasses = new string[]{"20MM_M61A1"};

			m_anGunnerGunMax = new int[]{1};

			m_vaInternalGunPositions = new Vector3D[]{ new Vector3D(-0.58, 7.25, -0.13) };

			m_nIFTModelIndex = 676;

			//sensor related
			m_strRadarType = "AN/APG-71";
			// Range and field of view are larger than the F_14B values of 166680 and 50.
			m_dRadarRange = 212980;
			m_nNumDetect = 2;
			m_nNumTrack = 2;
			m_dRadarFieldOfView = 70;
			m_nMaxMissleTargets = 6;
			m_vRadarRotationPoint = new Vector3D(-0.17, -8.39, 0.08);
			m_vRotationOffset = new Vector3D(0, 0, -10);

			m_dStickRangeSlantRatio = 0.75;

			m_dInducedDrag = new TablePair(new double[,] { { 0.4, 1 }, { 0.65, 0.87 }, { 0.95, 0.222 }, { 1.35, 0.111 }, { 1.45, 0 } }, false);

			m_dCLa0 = 0.2;

            m_dInducedBiasAngle = new TablePair(new double[,] { { 13.5, 0 }, { 14.5, 1 } }, false);
            // The factor is π/180, the degrees-to-radians ratio; 14.5° is about 0.2531 rad.
            m_dInducedBiasAngle.MultiplyScale(0.017453292519943295);

            m_dUpFlightPathRate = 2;

			m_vPlanHoldPoints = new Vector3D[]
			{
				new Vector3D(-1.42, -8.3, 0), 
				new Vector3D(1.42, -8.3, 0)
			};

			// Placed after the scalar assignments and ahead of the Set calls that load the local
			// arrays into the inherited tables.
			SetVariousTables();

			m_dCDSlope.Set(0.1, 0, adCDSlope, false);
			m_dCLSlope.Set(0.1, 0, adCLSlope, false);
			m_dCLMAX.Set(0.1, 0, adCLMAX, false);
			m_dMachCrit.Set(609.6, 0, adMachCrit, false);
			m_dMachCd0Mult.Set(0.1, 0, adMachCd0Mult, false);
			// Scaling acts on the values just loaded: the first entry 1 becomes 239763.2 and the
			// trailing 0 stays 0.
			m_dMachCd0Mult.MultiplyValues(m_dMachCd0Scale);
			m_dMachInducedMult.Set(0.1, 0, adMachInducedMult, false);
			// For example, 1 becomes 145308.0 and 0.974 becomes 141529.992.
			m_dMachInducedMult.MultiplyValues(m_dMachInducedScale);

			m_nFlightModelType = 1;
			// Runs last, after the flight model type and all tables are in place.
			InitFlightModel();
		}

		/// <summary>
		/// this() runs the full setup first, so m_nVariant is assigned after InitFlightModel.
		/// </summary>
		public F_14D(int nVariant) : this()
		{
			m_nVariant = nVariant;
		}
	}

	//F-14D, air-to-air loadout
	public class F_14D_S : F_14D
	{
		/// <summary>
		/// F_14D() runs in full through the implicit base call before this body overwrites code,
		/// weapons and hard points.
		/// </summary>
		public F_14D_S()
		{
			m_strCode = "F-14D_S";

			m_avaWeaponClasses = new string[]{"AIM-9M","AIM-7P"};
			// 2 + 6 = 8, one store per hard point; AIM-54C is not in this loadout.
			m_anMaxWeaponCounts = new int[]{2, 6};

			// hard points
			m_vaHardPointLocations = new Vector3D[]
			{
				new Vector3D(-3.55, -.74, 0.31), 
				new Vector3D(3.55, -.74, 0.31), 
				new Vector3D(-3.24, -.86, -0.13), 
				new Vector3D(3.24, -.86, -0.13), 
				new Vector3D(0, -3.69, -0.14), 
				new Vector3D(0, 0.25, -0.27), 
				new Vector3D(-.44, 2.18, -0.31), 
				new Vector3D(.44, 2.18, -0.31)
			};

			// The third angle component of stations 4 to 7 changes from 0 in the base loadout to
			// 45.
			m_aaHardPointAngles = new Angles3D[]
			{
				new Angles3D(0,0,90), 
				new Angles3D(0,0,-90), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45), 
				new Angles3D(0,-2,45)
			};

			// Called after both arrays are replaced, since the base constructor ran with the
			// earlier ones.
			UpdateHardPoints();
		}

		/// <summary>
		/// Chains to F_14D_S(), not F_14D(int), so the variant is set only after all the other
		/// setup.
		/// </summary>
		public F_14D_S(int nVariant) : this()
		{
			m_nVariant = nVariant;
		}
	}
}
