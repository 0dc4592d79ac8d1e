/*
 * One aircraft type's constructor assigns inherited AircraftExt fields fixed values, loads local
 * arrays into lookup tables, scales the Mach multiplier tables and ends with InitFlightModel.
 * Several fields that the F-14 classes set are not assigned here and keep whatever AircraftExt
 * gives them: m_dMaxGu, m_nEngineCount, m_dCruiseAltitude and the induced drag tables. The type
 * adds wing tip positions and a speed-adjusted radar rotation. It has no variant constructor and
 * no alternate loadout subclass.
 */
using ValleRa.Math;

namespace ValleRa.F15
{
	// F-15A
	public class F_15A : AircraftExt
	{
		public F_15A()
		{
			m_strCode = "F-15A";
			m_strCodeName = "F-15A Eagle";
			Nation = ValleRa.Cui.Nation.USAF;
			m_nCommissioned = 1976;
			m_nDecommissioned = 1984;
			m_nCrewCount = 3;
			m_nFamily = "F-15";
			
			m_b_rotor_afterburner = true;
			
			m_dMaxNeg1Gu = 0.5;
			m_dStructuralFactor = 2.0;
			m_dStructuralLimit = 4.0;
			m_dRcstHeadOn = 240.0;
			
			m_bIsAW = true;
			
			m_dFuelMax = 5395.5;
			m_dDragIndex = 0.73;
			m_dMaxRollRate = 23.0;
			m_dRadarCrossSection = 4.5;
			
			m_dWingSpan = 11.23;
			m_strDescription  = "The F-15A is a Mach 2 air-superiority fighter for the US Air Force replacing the F-4 Phantom.";
			
			m_dEmptyWeight = 12474.0;
			m_dEmptyRotatingParts = 5216.4;
			m_dEmptyInertia = 260993.5;
			
			m_dEmptyMOI = 31546.7;
			m_dEmptyRotatingPartsMOI = 286802.2;
			
			m_dEmptyCGX = 56.49;
			m_dEmptyCGZ = 13.01;
			
			m_dAverageErodedNoseToCockpit = 4.86;
			m_dCockpitLength = 7.33;
			m_dEmptyCockpitLegnth = 411.79;
			
			m_dEngineDistance = 2.54;
			m_dBurnCenterCut = 1.03;

			m_dMaxAltitude = 19812.0;

			m_dEmptyCDs = 0.0474;
			m_dCLda = 4.5637;
			m_dCDa = 0.018;
			m_dCL0 = -26.9063;
			
			m_dCmda = -2.311;
			
			m_dCYb = -0.5385;
			m_dClb = -0.0490;
			m_dClp = -0.3001;
			
			m_dClda = 0.0326;
			m_dCYr = 0.1272;
			m_dCYda = 0.0026;
			
			m_dCmq = -1.2554;

			m_dInducedDragCoefficient = 0.825;
			m_dCnr = 0.18;

			m_dRollDrag = 24.9;

			m_dPitchRate = 213.83;

			m_dCornerSpeed = 231.63;

			// 27 entries, two more than the F-14 arrays; the CL slope and CLMAX arrays below have
			// the same count.
			double[] adCDSlope = new double[]{ 1, 1, 1, 1, 1, 1, 0.982, 0.993, 1.001, 1.000, 1.996, 1.600, 1.890, 1.842, 1.789, 1.680, 1.584, 1.502, 1.435, 1.379, 1.329, 1.284, 1.244, 1.207, 1.173, 1.147, 1.118 };

			m_bAllignedThrottle = true;

			m_dMachCd0Scale = 212002.2;
			m_dMachInducedScale = 130510.8;

			// These Mach arrays are 36, 28 and 28 entries long; the two multiplier arrays still
			// end in 0.
			double[] adMachCrit = new double[]{ 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
			double[] adMachCd0Mult = new double[]{ 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 3.636, 3.717, 0 };
			double[] adMachInducedMult = new double[]{ 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209, 1.991, 0 };

			double[] adCLSlope = new double[]{ 1, 1, 1, 1, 1, 0.992, 0.975, 0.954, 0.929, 0.929, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862, 0.862 };
			double[] adCLMAX = new double[]{ 1.108, 1.101, 1.081, 1.047, 1, 0.989, 0.976, 0.958, 0.943, 0.948, 0.871, 0.825, 0.785, 0.75, 0.721, 0.699, 0.68, 0.664, 0.656, 0.643, 0.638, 0.632, 0.627, 0.623, 0.623, 0.623, 0.52 };

			// Parallel to the counts by index: 4 + 4 = 8 stores for the 8 hard points.
			m_avaWeaponClasses = new string[]{"AIM-9J","AIM-7F"};
			m_anMaxWeaponCounts = new int[]{4, 4};
			
			// hard points
			m_vaHardPointLocations = new Vector3D[]
			{
				new Vector3D(-3.26, 0.81, -0.11), 
				new Vector3D(3.26, 0.81, -0.11), 
				new Vector3D(-2.60, 0.81, -0.11), 
				new Vector3D(2.60, 0.81, -0.11), 
				new Vector3D(-1.63, 1.84, -0.9), 
				new Vector3D(1.63, 1.84, -0.9), 
				new Vector3D(-1.47, -1.85, -0.9), 
				new Vector3D(1.47, -1.85, -0.9)
			};

			// Angles match the locations by index; the last four stations also have first
			// components of ±1 or ±2.
			m_aaHardPointAngles = new Angles3D[]
			{
				new Angles3D(0,-1,90), 
				new Angles3D(0,-1,-90), 
				new Angles3D(0,-1,-90), 
				new Angles3D(0,-1,90), 
				new Angles3D(-1,0,45), 
				new Angles3D(1,0,-45), 
				new Angles3D(-2,-2,45), 
				new Angles3D(2,-2,-45)
			};

			m_avaInternalGunClasses = new string[]{"20MM_M61A1"};

			m_anGunnerGunMax = new int[]{1};

      // A one-entry array, matched by index with the single gun class and gunner maximum.
      m_vaInternalGunPositions = new Vector3D[]{new Vector3D(1.87, 3.07, 0.28)};
			
			m_nIFTModelIndex = 940;
				
			//sensor related
			m_strRadarType = "AN/APG-63";
			m_dRadarRange = 148160;
			m_nNumDetect = 2;
			m_nNumTrack = 2;
			m_dRadarFieldOfView = 50;
			m_nMaxMissleTargets = 6;
			m_vRadarRotationPoint = new Vector3D(1.13, 1.40, -0.88);
			m_vRotationOffset = new Vector3D(2.59, 0, -9.66);
			// Turns on speed-adjusted radar rotation with a minimum of 0.667; the F-14 classes
			// leave both fields unset.
			m_bRotationSpeedAdjusted = true;
			m_dRotationMinSpeed = 0.667;

			m_dStickRangeSlantRatio = 0.5;

			// Two wing tip points, mirrored by negating X.
			m_vaWingTipPositions = new Vector3D[]
			{
				new Vector3D(-6.57, -2.69, 0.12), 
				new Vector3D(6.57, -2.69, 0.12)
			};

			m_vPlanHoldPoints = new Vector3D[]
			{
				new Vector3D(-0.70, -6.50, 0), 
				new Vector3D(0.70, -6.50, 0)
			};

			// Comes before the Set calls, which then load this class's 27-, 36- and 28-entry
			// arrays.
			SetVariousTables();

			m_dCDSlope.Set(0.1, 0, adCDSlope, false);
			m_dCLSlope.Set(0.1, 0, adCLSlope, false);
			m_dCLMAX.Set(0.1, 0, adCLMAX, false);
			m_dMachCrit.Set(609.6, 0, adMachCrit, false);
			m_dMachCd0Mult.Set(0.1, 0, adMachCd0Mult, false);
			// Applied after Set: the first entry 1 becomes 212002.2 and the trailing 0 stays 0.
			m_dMachCd0Mult.MultiplyValues(m_dMachCd0Scale);
			m_dMachInducedMult.Set(0.1, 0, adMachInducedMult, false);
			m_dMachInducedMult.MultiplyValues(m_dMachInducedScale);

			m_nFlightModelType = 1;
			// Called last, once the flight model type and every table are set.
			InitFlightModel();
		}
	}
}
