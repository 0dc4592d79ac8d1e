/*
 * Four classes each fill in one aircraft's performance data, all in their constructors and in the
 * same order. Each sets scalar fields on the inherited ValleRa.AircraftPerformance members. It
 * then builds the speed-altitude and efficiency tables and calls ComputeDerivedValues. After that
 * it loads the lift, preflap, lift-slope, density and thrust tables, scales both thrust tables by
 * their peak values, and calls WriteOut last. The classes share no state and none calls another.
 * F8H69Performance names F-8H as its base model, but it repeats every value itself instead of
 * reading F8HPerformance.
 */
using System;
using ValleRa.Math;

/// <summary>
/// F-8D performance data. Its Mach-indexed lift, preflap and lift-slope arrays have 20 entries,
/// while its altitude-indexed arrays have 31.
/// </summary>
public class F8DPerformance : ValleRa.AircraftPerformance {

	public F8DPerformance() {
		Name = "F-8D";
		FullName = "F8U-2N (F-8D) Crusader";
		AlternateName = "F8U-2N Crusader";
		Service = ValleRa.Country.ServiceBranch.USN;
		ServiceStartYear = 1961;
		ServiceEndYear = 1967;
		AvailabilityLevel = 2;
		Family = "F-8";
		Reliability = 0.9;
		CarrierCapable = true;
		HasTailHook = true;
		SpeedBrakeFactor = 0.5;
		RefuelTime = 2.0;
		RearmTime = 4.0;
		OverhaulTime = 240.0;
		HasAfterburner = true;
		FuelFlowFactor = 0.77;
		RepairTime = 24.0;
		PitchTrimMax = 4.5;
		PitchTrimMin = -8.87;
		Description = "The F8U-2N (F-8D) is a night-fighter version of the F8U-2.";
		EmptyMass = 7956.6;
		InternalFuelMass = 4157.9;
		InertiaPitch = 98061.1;
		InertiaRoll = 10388.1;
		InertiaYaw = 103047.5;
		WingSpan = 34.84;
		MeanChord = 10.87;
		AspectRatio = 3.59;
		WingIncidence = 7.33;
		CornerSpeed = 342.23;
		MaxMach = 1.851;
		CriticalMach = 0.937;
		ClimbRate = 16805.2;
		ServiceCeiling = 13716.0;
		PitchDamping = -0.0926;
		RollRate = 4.1468;
		ZeroLiftDrag = 0.0135;
		AlphaCxMax = -21.0729;
		AlphaCxMin = -2.8941;
		AlphaCyBetaMax = -0.7831;
		AlphaCyBetaMin = -0.0057;
		CzPreflapM0 = -0.31;
		CzPreflapM1 = 0.044;
		CzStaticMachMax = 0.192;
		CzPreflapMax = 0.016;
		CmStaticMax = -1.5348;
		KzalMin = 0.772;
		KzalMax = 0.081;
		WheelBase = 25.4;
		TakeoffDistance = 271.07;
		LandingDistance = 236.15;
		// Loaded only after ComputeDerivedValues, at step 0.1 from 0, so its 20 entries cover 0 to
		// 1.9. The preflap and lift-slope arrays below have the same length and spacing.
		double[] liftMachValues = new double[] {1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899, 2.767, 2.657, 2.563};
		UseThrustTables = true;
		MaxThrust = 80068.0;
		MilitaryThrust = 47596.0;
		// Loaded into DensityAltitudeTable at step 609.6 from 0. Its 31 entries put the last
		// point, 0, at 30 × 609.6 = 18288. The speed-altitude and efficiency arrays also have 31
		// entries on the same spacing.
		double[] densityValues = new double[] {1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.287, 0.246, 0.21, 0.18, 0.152, 0.128, 0.108, 0.09, 0.074, 0.061, 0.049, 0};
		// These are ratios to MaxThrust, starting at 1. There are 21 entries, one more than the
		// lift arrays, so at step 0.1 the table reaches 2.0, where the ratio is 0.
		double[] thrustValues = new double[] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 0};
		// These are ratios to MilitaryThrust, not MaxThrust. They climb to 1.098 at index 8, then
		// fall to 0.591 at index 10. At step 0.1 that index is 1.0.
		double[] militaryThrustValues = new double[] {1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.959, 0.591, 0.626, 0.663, 0.702, 0.742, 0.78, 0.816, 0.85, 0.877, 0.897, 0 };
		double czPreflapStart = 0;
		double czPreflapStep = 0.1;
		double[] czPreflapValues = new double[] {1, 1, 1, 1, 1, 0.989, 0.965, 0.936, 0.9, 0.9, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764, 0.764};
		double liftSlopeStart = 0;
		double liftSlopeStep = 0.1;
		double[] liftSlopeValues = new double[] {1.206, 1.193, 1.155, 1.091, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.808, 0.697, 0.592, 0.507, 0.437, 0.385, 0.34, 0.303, 0.282, 0.253};
		// The peak ratio 1.846 is at index 18, which the 609.6 step places at 18 × 609.6 =
		// 10972.8.
		double[] speedAltitudeValues = new double[] { 1.006, 1.024, 1.048, 1.074, 1.106, 1.141, 1.176, 1.212, 1.253, 1.298, 1.346, 1.402, 1.462, 1.523, 1.588, 1.656, 1.726, 1.797, 1.846, 1.839, 1.809, 1.772, 1.316, 1.197, 1.183, 0.985, 0.96, 0.931, 0.883, 0.845, 0 };
		// This table and EfficiencyTable are created and filled here, before ComputeDerivedValues.
		// The Mach and density tables are filled only after it. Moving a Set across that call
		// changes which tables are already filled when ComputeDerivedValues runs.
		SpeedAltitudeTable = new ValleRa.Math.Table1D();
		SpeedAltitudeTable.Set( 609.6, 0.0, speedAltitudeValues, false );
		// From index 24 every entry is 0, so from 24 × 609.6 = 14630.4 upward the table holds 0.
		double[] efficiencyValues = new double[] {0.921, 0.923, 0.925, 0.925, 0.928, 0.928, 0.929, 0.93, 0.932, 0.931, 0.934, 0.935, 0.936, 0.935, 0.935, 0.935, 0.937, 0.936, 0.936, 0.93, 0.925, 0.918, 0.905, 0.87, 0, 0, 0, 0, 0, 0, 0};
		EfficiencyTable = new ValleRa.Math.Table1D();
		EfficiencyTable.Set( 609.6, 0.0, efficiencyValues, false );
		// The four positions and four angles below are listed for the single missile type whose
		// count is 4. Changing the count leaves these arrays at four entries unless they are
		// edited as well.
		MissileTypes = new string[] {"AIM-9B"};
		MissileCounts = new int[] {4};
		MissilePositions = new Vector3D[] {
			new Vector3D( -1.14, 2.68, 0.20 ),
			new Vector3D( 1.03, 2.68, 0.25 ),
			new Vector3D( -1.07, 1.44, -0.28 ),
			new Vector3D( 1.2, 1.44, -0.23 )
			};
		MissileAngles = new Angles3D[] {
			new Angles3D( 0, 0, 135.0 ),
			new Angles3D( 0, 0, -170.0 ),
			new Angles3D( 0, 0, 0.0 ),
			new Angles3D( 0, 0, -35.0 )
			};
		// The four gun positions match GunCounts 4. With 576 rounds each that is 4 × 576 = 2304
		// rounds across the set.
		GunTypes = new string[] {"20MM_MK12"};
		GunCounts = new int[] {4};
		GunPositions = new Vector3D[] {
			new Vector3D( -0.58, 5.35, -0.25 ),
			new Vector3D( 0.58, 5.35, -0.25 ),
			new Vector3D( -0.55, 5.44, -0.5 ),
			new Vector3D( 0.55, 5.44, -0.5 )
			};
		RoundsPerGun = 576;
		RadarName = "AN/APQ-83";
		RadarRange = 14816.0;
		// The two wingtip points are mirror images in x. The single tail point lies on x = 0.
		WingtipPositions = new Vector3D [] { new Vector3D( -5.45, -3.71, 0.33 ),
			new Vector3D( 5.45, -3.71, 0.33 ) };
		TailPositions = new Vector3D [] { new Vector3D( 0.0, -7.98, 0.09 ) };
		// Called after every scalar field and the two tables above are set, but before the tables
		// loaded below.
		ComputeDerivedValues();


		// LiftMachTable and the other tables set from here on are not created in this class. They
		// must already exist when ComputeDerivedValues returns.
		LiftMachTable.Set( 0.1, 0.0, liftMachValues, false );
		CzPreflapTable.Set( czPreflapStep, czPreflapStart, czPreflapValues, false );
		LiftSlopeMachTable.Set( liftSlopeStep, liftSlopeStart, liftSlopeValues, false );
		DensityAltitudeTable.Set( 609.6, 0.0, densityValues, false );
		ThrustMachTable.Set( 0.1, 0.0, thrustValues, false );
		// The thrust entries are ratios, and MultiplyValues receives MaxThrust to turn them into
		// thrust. For example, index 10, at 1.0, holds 1.448 and with 80068 gives about 115938.
		// The trailing 0 stays 0.
		ThrustMachTable.MultiplyValues( MaxThrust );
		MilitaryThrustMachTable.Set( 0.1, 0.0, militaryThrustValues, false );
		MilitaryThrustMachTable.MultiplyValues( MilitaryThrust );

		// Runs only after every field and table in this constructor has been set.
		WriteOut();
	}

}

/// <summary>
/// F-8E performance data. It follows the same steps as F-8D but with a heavier empty mass, a
/// different radar and 30 altitude-indexed entries instead of 31.
/// </summary>
public class F8EPerformance : ValleRa.AircraftPerformance {

	public F8EPerformance() {
		Name = "F-8E";
		FullName = "F8U-2NE (F-8E) Crusader";
		AlternateName = "F8U-2NE Crusader";
		Service = ValleRa.Country.ServiceBranch.USN;
		ServiceStartYear = 1962;
		ServiceEndYear = 1967;
		AvailabilityLevel = 3;
		Family = "F-8";
		CarrierCapable = true;
		HasTailHook = true;
		SpeedBrakeFactor = 0.5;
		RefuelTime = 2.0;
		RearmTime = 4.0;
		OverhaulTime = 240.0;
		HasAfterburner = true;
		FuelFlowFactor = 0.77;
		RepairTime = 24.0;
		PitchTrimMax = 4.5;
		PitchTrimMin = -8.87;
		Description = "The F8U-2NE (F-8E) is the definitive production version of F-8.";
		EmptyMass = 8090.4;
		InternalFuelMass = 4157.9;
		InertiaPitch = 99710.1;
		InertiaRoll = 10562.8;
		InertiaYaw = 104780.4;
		WingSpan = 34.84;
		MeanChord = 10.87;
		AspectRatio = 3.59;
		WingIncidence = 7.33;
		CornerSpeed = 333.26;
		MaxMach = 1.8;
		CriticalMach = 0.952;
		ClimbRate = 16166.0;
		ServiceCeiling = 13716.0;
		PitchDamping = -0.093;
		RollRate = 4.1468;
		ZeroLiftDrag = 0.0135;
		AlphaCxMax = -21.0729;
		AlphaCxMin = -2.8941;
		AlphaCyBetaMax = -0.7831;
		AlphaCyBetaMin = -0.0057;
		CzPreflapM0 = -0.31;
		CzPreflapM1 = 0.044;
		CzStaticMachMax = 0.192;
		CzPreflapMax = 0.016;
		CmStaticMax = -1.5462;
		KzalMin = 0.772;
		KzalMax = 0.081;
		WheelBase = 25.4;
		TakeoffDistance = 271.07;
		LandingDistance = 236.15;
		double[] liftMachValues = new double[] {1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899, 2.767, 2.657, 2.563};
		UseThrustTables = true;
		MaxThrust = 80068.0;
		MilitaryThrust = 47596.0;
		// Has 30 entries, so its last point, 0, falls at 29 × 609.6 = 17678.4. The speed-altitude
		// and efficiency arrays below also have 30 entries.
		double[] densityValues = new double[] {1, 0.952, 0.906, 0.86, 0.798, 0.623, 0.443, 0.433, 0.6, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.243, 0.205, 0.174, 0.146, 0.121, 0.1, 0.082, 0.066, 0.052, 0};
		double[] thrustValues = new double[] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 0};
		// Matches F-8D through index 8, then drops further. At index 10 the ratio is 0.369, which
		// scaled by 47596 gives about 17563.
		double[] militaryThrustValues = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.889, 0.369, 0.391, 0.415, 0.439, 0.463, 0.488, 0.51, 0.531, 0.548, 0.56, 0};
		double czPreflapStart = 0;
		double czPreflapStep = 0.1;
		double[] czPreflapValues = new double[] {1, 1, 1, 1, 1, 0.99, 0.966, 0.937, 0.901, 0.901, 0.765, 0.765, 0.765, 0.765, 0.765, 0.765, 0.765, 0.765, 0.765, 0.765};
		double liftSlopeStart = 0;
		double liftSlopeStep = 0.1;
		double[] liftSlopeValues = new double[] {1.206, 1.193, 1.155, 1.091, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.803, 0.693, 0.588, 0.504, 0.434, 0.382, 0.337, 0.301, 0.28, 0.252};
		// The ratio peaks at 1.8 across indices 18 to 20, and 1.8 equals this class's MaxMach.
		double[] speedAltitudeValues = new double[] {0.979, 0.988, 1, 1.016, 1.035, 1.058, 1.085, 1.116, 1.151, 1.19, 1.233, 1.281, 1.333, 1.39, 1.452, 1.519, 1.59, 1.667, 1.8, 1.8, 1.8, 1.454, 1.251, 1.19, 0.994, 0.971, 0.942, 0.942, 0.812, 0};
		SpeedAltitudeTable = new ValleRa.Math.Table1D();
		SpeedAltitudeTable.Set( 609.6, 0.0, speedAltitudeValues, false );
		// Zero from index 24, so from 24 × 609.6 = 14630.4 upward, as in F-8D.
		double[] efficiencyValues = new double[] {0.917, 0.916, 0.918, 0.918, 0.921, 0.921, 0.922, 0.923, 0.922, 0.925, 0.925, 0.925, 0.927, 0.925, 0.928, 0.929, 0.927, 0.93, 0.927, 0.921, 0.916, 0.91, 0.904, 0.866, 0, 0, 0, 0, 0, 0};
		EfficiencyTable = new ValleRa.Math.Table1D();
		EfficiencyTable.Set( 609.6, 0.0, efficiencyValues, false );
		MissileTypes = new string[] {"AIM-9B"};
		MissileCounts = new int[] {4};
		MissilePositions = new Vector3D[] {
			new Vector3D( -1.14, 2.68, 0.20 ),
			new Vector3D( 1.03, 2.68, 0.25 ),
			new Vector3D( -1.07, 1.44, -0.28 ),
			new Vector3D( 1.2, 1.44, -0.23 )
			};
		MissileAngles = new Angles3D[] {
			new Angles3D( 0, 0, 135.0 ),
			new Angles3D( 0, 0, -170.0 ),
			new Angles3D( 0, 0, 0.0 ),
			new Angles3D( 0, 0, -35.0 )
			};
		GunTypes = new string[] {"20MM_MK12"};
		GunCounts = new int[] {4};
		GunPositions = new Vector3D[] {
			new Vector3D( -0.58, 5.35, -0.25 ),
			new Vector3D( 0.58, 5.35, -0.25 ),
			new Vector3D( -0.55, 5.44, -0.5 ),
			new Vector3D( 0.55, 5.44, -0.5 )
			};
		RoundsPerGun = 576;
		RadarName = "AN/APQ-94";
		RadarRange = 20372.0;
		WingtipPositions = new Vector3D [] { new Vector3D( -5.45, -3.71, 0.33 ),
			new Vector3D( 5.45, -3.71, 0.33 ) };
		TailPositions = new Vector3D [] { new Vector3D( 0.0, -7.98, 0.09 ) };
		ComputeDerivedValues();


		LiftMachTable.Set( 0.1, 0.0, liftMachValues, false );
		CzPreflapTable.Set( czPreflapStep, czPreflapStart, czPreflapValues, false );
		LiftSlopeMachTable.Set( liftSlopeStep, liftSlopeStart, liftSlopeValues, false );
		DensityAltitudeTable.Set( 609.6, 0.0, densityValues, false );
		ThrustMachTable.Set( 0.1, 0.0, thrustValues, false );
		ThrustMachTable.MultiplyValues( MaxThrust );
		MilitaryThrustMachTable.Set( 0.1, 0.0, militaryThrustValues, false );
		MilitaryThrustMachTable.MultiplyValues( MilitaryThrust );

		WriteOut();
	}

}

/// <summary>
/// F-8H performance data. It adds HasBoostTab and a countermeasure setup, and its Mach-indexed
/// arrays are one entry shorter than F-8D's.
/// </summary>
public class F8HPerformance : ValleRa.AircraftPerformance {

	public F8HPerformance() {
		Name = "F-8H";
		FullName = "F-8H Crusader";
		Service = ValleRa.Country.ServiceBranch.USN;
		ServiceStartYear = 1967;
		ServiceEndYear = 1970;
		AvailabilityLevel = 2;
		HasBoostTab = true;
		Family = "F-8";
		CarrierCapable = true;
		HasTailHook = true;
		SpeedBrakeFactor = 0.5;
		RefuelTime = 2.0;
		RearmTime = 4.0;
		OverhaulTime = 240.0;
		HasAfterburner = true;
		FuelFlowFactor = 0.77;
		RepairTime = 24.0;
		PitchTrimMax = 4.5;
		PitchTrimMin = -8.87;
		Description = "The F-8H is the F-8D re-manufactured to extend its service life.";
		EmptyMass = 8482.3;
		InternalFuelMass = 4157.9;
		InertiaPitch = 104540.1;
		InertiaRoll = 11074.5;
		InertiaYaw = 109856.0;
		WingSpan = 34.84;
		MeanChord = 10.87;
		AspectRatio = 3.59;
		WingIncidence = 7.33;
		CornerSpeed = 340.89;
		MaxMach = 1.754;
		CriticalMach = 0.952;
		ClimbRate = 16093.4;
		ServiceCeiling = 13716.0;
		PitchDamping = -0.0944;
		RollRate = 4.1468;
		ZeroLiftDrag = 0.0135;
		AlphaCxMax = -22.1264;
		AlphaCxMin = -2.8941;
		AlphaCyBetaMax = -0.7831;
		AlphaCyBetaMin = -0.0057;
		CzPreflapM0 = -0.31;
		CzPreflapM1 = 0.044;
		CzStaticMachMax = 0.192;
		CzPreflapMax = 0.016;
		CmStaticMax = -1.579;
		KzalMin = 0.772;
		KzalMax = 0.081;
		WheelBase = 25.4;
		TakeoffDistance = 271.07;
		LandingDistance = 236.15;
		// Has 19 entries, so at step 0.1 it covers 0 to 1.8. The preflap and lift-slope arrays
		// match this length.
		double[] liftMachValues = new double[] {1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899, 2.767, 2.657};
		UseThrustTables = true;
		MaxThrust = 80068.0;
		MilitaryThrust = 47596.0;
		double[] densityValues = new double[] {1, 0.952, 0.858, 0.721, 0.58, 0.434, 0.348, 0.48, 0.616, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.12, 0.099, 0.081, 0.065, 0.051, 0 };
		// Has 20 entries, still one more than the lift arrays. It ends with 0 at 1.9 instead of
		// F-8D's 2.0.
		double[] thrustValues = new double[] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0 };
		double[] militaryThrustValues = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.909, 0.431, 0.457, 0.484, 0.512, 0.541, 0.569, 0.595, 0.619, 0.639, 0 };
		double czPreflapStart = 0;
		double czPreflapStep = 0.1;
		double[] czPreflapValues = new double[] {1, 1, 1, 1, 1, 0.992, 0.968, 0.939, 0.903, 0.903, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766, 0.766};
		double liftSlopeStart = 0;
		double liftSlopeStep = 0.1;
		double[] liftSlopeValues = new double[] {1.206, 1.193, 1.155, 1.091, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.798, 0.689, 0.585, 0.5, 0.431, 0.38, 0.335, 0.299, 0.278 };
		// Holds its 1.754 peak across indices 18 to 20, and 1.754 equals MaxMach here.
		double[] speedAltitudeValues = new double[] {1.002, 1.01, 1.023, 1.038, 1.057, 1.08, 1.106, 1.137, 1.171, 1.209, 1.252, 1.298, 1.349, 1.405, 1.465, 1.53, 1.6, 1.674, 1.754, 1.754, 1.754, 1.401, 1.233, 1.188, 0.99, 0.965, 0.934, 0.934, 0.831, 0.0 };
		SpeedAltitudeTable = new ValleRa.Math.Table1D();
		SpeedAltitudeTable.Set( 609.6, 0.0, speedAltitudeValues, false );
		double[] efficiencyValues = new double[] {0.917, 0.919, 0.918, 0.921, 0.921, 0.922, 0.923, 0.925, 0.927, 0.926, 0.927, 0.928, 0.929, 0.928, 0.928, 0.929, 0.931, 0.931, 0.928, 0.923, 0.916, 0.91, 0.901, 0.847, 0, 0, 0, 0, 0, 0};
		EfficiencyTable = new ValleRa.Math.Table1D();
		EfficiencyTable.Set( 609.6, 0.0, efficiencyValues, false );
		MissileTypes = new string[] {"AIM-9D"};
		MissileCounts = new int[] {4};
		MissilePositions = new Vector3D[] {
			new Vector3D( -1.14, 2.68, 0.20 ),
			new Vector3D( 1.03, 2.68, 0.25 ),
			new Vector3D( -1.07, 1.44, -0.28 ),
			new Vector3D( 1.2, 1.44, -0.23 )
			};
		MissileAngles = new Angles3D[] {
			new Angles3D( 0, 0, 135.0 ),
			new Angles3D( 0, 0, -170.0 ),
			new Angles3D( 0, 0, 0.0 ),
			new Angles3D( 0, 0, -35.0 )
			};
		GunTypes = new string[] {"20MM_MK12"};
		GunCounts = new int[] {4};
		GunPositions = new Vector3D[] {
			new Vector3D( -0.58, 5.35, -0.25 ),
			new Vector3D( 0.58, 5.35, -0.25 ),
			new Vector3D( -0.55, 5.44, -0.5 ),
			new Vector3D( 0.55, 5.44, -0.5 )
			};
		RoundsPerGun = 576;
		RadarName = "AN/APQ-149";
		RadarRange = 22224.0;
		// The countermeasure values are set before ComputeDerivedValues like the other scalars.
		// F8H69Performance repeats them with a wider spread.
		CountermeasureDispensers = 2;
		CountermeasureSpread = 30.0;
		CountermeasureCount = 3;
		CountermeasurePosition = new Vector3D( 0.0, -3.21, -0.88 );
		CountermeasureDirection = new Vector3D( 0.0, 0.0, -10.0 );
		WingtipPositions = new Vector3D [] { new Vector3D( -5.45, -3.71, 0.33 ),
			new Vector3D( 5.45, -3.71, 0.33 ) };
		TailPositions = new Vector3D [] { new Vector3D( 0.0, -7.98, 0.09 ) };
		ComputeDerivedValues();


		LiftMachTable.Set( 0.1, 0.0, liftMachValues, false );
		CzPreflapTable.Set( czPreflapStep, czPreflapStart, czPreflapValues, false );
		LiftSlopeMachTable.Set( liftSlopeStep, liftSlopeStart, liftSlopeValues, false );
		DensityAltitudeTable.Set( 609.6, 0.0, densityValues, false );
		ThrustMachTable.Set( 0.1, 0.0, thrustValues, false );
		ThrustMachTable.MultiplyValues( MaxThrust );
		MilitaryThrustMachTable.Set( 0.1, 0.0, militaryThrustValues, false );
		MilitaryThrustMachTable.MultiplyValues( MilitaryThrust );

		WriteOut();
	}

}public class F8H69Performance : ValleRa.AircraftPerformance {

	/// <summary>
	/// F-8H_69 performance data, with raised MaxThrust and MilitaryThrust. Its arrays have the same
	/// lengths as F-8H's.
	/// </summary>
	public F8H69Performance() {
		Name = "F-8H_69";
		FullName = "F-8H Crusader";
		Service = ValleRa.Country.ServiceBranch.USN;
		ServiceStartYear = 1969;
		ServiceEndYear = 1972;
		AvailabilityLevel = 2;
		Family = "F-8";
		HasBoostTab = true;
		// BaseModelName matches the Name set in F8HPerformance. This class still sets every field
		// itself and does not read that class.
		IsDerivedModel = true;
		BaseModelName = "F-8H";
		CarrierCapable = true;
		HasTailHook = true;
		SpeedBrakeFactor = 0.5;
		RefuelTime = 2.0;
		RearmTime = 4.0;
		OverhaulTime = 240.0;
		HasAfterburner = true;
		FuelFlowFactor = 0.77;
		RepairTime = 24.0;
		PitchTrimMax = 4.5;
		PitchTrimMin = -8.87;
		Description = "";
		EmptyMass = 8538.6;
		InternalFuelMass = 4157.9;
		InertiaPitch = 105234.0;
		InertiaRoll = 11148.0;
		InertiaYaw = 110585.1;
		WingSpan = 34.84;
		MeanChord = 10.87;
		AspectRatio = 3.59;
		WingIncidence = 7.33;
		CornerSpeed = 340.89;
		MaxMach = 1.754;
		CriticalMach = 0.975;
		ClimbRate = 16093.4;
		ServiceCeiling = 13716.0;
		PitchDamping = -0.0946;
		RollRate = 4.1468;
		ZeroLiftDrag = 0.0135;
		AlphaCxMax = -22.1264;
		AlphaCxMin = -2.8941;
		AlphaCyBetaMax = -0.7831;
		AlphaCyBetaMin = -0.0057;
		CzPreflapM0 = -0.31;
		CzPreflapM1 = 0.044;
		CzStaticMachMax = 0.192;
		CzPreflapMax = 0.016;
		CmStaticMax = -1.5836;
		KzalMin = 0.772;
		KzalMax = 0.081;
		WheelBase = 25.4;
		TakeoffDistance = 271.07;
		LandingDistance = 236.15;
		double[] liftMachValues = new double[] {1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899, 2.767, 2.657};
		UseThrustTables = true;
		MaxThrust = 87185.2;
		MilitaryThrust = 55158.0;
		// Has 30 entries, the same as F-8H's density array. From index 5 onward the values equal
		// F-8D's up to index 18, while its own first five differ.
		double[] densityValues = new double[] {1, 0.836, 0.573, 0.474, 0.692, 0.773, 0.731, 0.691 , 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.12, 0.099, 0.081, 0.065, 0.051, 0 };
		double[] thrustValues = new double[] {1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0 };
		// Unlike F-8H, the military ratio stays near or above 1 past index 9. At index 18 it holds
		// 1.462, which scaled by 55158 gives about 80641, against 0.639 × 47596 ≈ 30414 for F-8H.
		double[] militaryThrustValues = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.083, 0.985, 1.044, 1.106, 1.17, 1.236, 1.301, 1.361, 1.416, 1.462, 0 };
		double czPreflapStart = 0;
		double czPreflapStep = 0.1;
		double[] czPreflapValues = new double[] {1, 1, 1, 1, 1, 0.992, 0.969, 0.94, 0.903, 0.903, 0.767, 0.767, 0.767, 0.767, 0.767, 0.767, 0.767, 0.767, 0.767};
		double liftSlopeStart = 0;
		double liftSlopeStep = 0.1;
		double[] liftSlopeValues = new double[] {1.206, 1.193, 1.155, 1.091, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.798, 0.689, 0.585, 0.5, 0.431, 0.38, 0.335, 0.299, 0.278 };
		// Holds its 1.754 peak across indices 18 to 21, one index longer than F-8H.
		double[] speedAltitudeValues = new double[] {1.002, 1.038, 1.075, 1.112, 1.15, 1.188, 1.227, 1.267, 1.307, 1.348, 1.39, 1.433, 1.476, 1.52, 1.565, 1.611, 1.658, 1.706, 1.754, 1.754, 1.754, 1.754, 1.47, 1.209, 1.184, 0.979, 0.948, 0.907, 0.834, 0 };
		SpeedAltitudeTable = new ValleRa.Math.Table1D();
		SpeedAltitudeTable.Set( 609.6, 0.0, speedAltitudeValues, false );
		// The non-zero values run higher than F-8H's, and the entries are zero from index 24 as in
		// the other classes.
		double[] efficiencyValues = new double[] {0.947, 0.95, 0.949, 0.952, 0.952, 0.956, 0.958, 0.96, 0.962, 0.962, 0.963, 0.964, 0.966, 0.969, 0.969, 0.97, 0.973, 0.973, 0.974, 0.966, 0.955, 0.946, 0.931, 0.918, 0, 0, 0, 0, 0, 0};
		EfficiencyTable = new ValleRa.Math.Table1D();
		EfficiencyTable.Set( 609.6, 0.0, efficiencyValues, false );
		MissileTypes = new string[] {"AIM-9G"};
		MissileCounts = new int[] {4};
		MissilePositions = new Vector3D[] {
			new Vector3D( -1.14, 2.68, 0.20 ),
			new Vector3D( 1.03, 2.68, 0.25 ),
			new Vector3D( -1.07, 1.44, -0.28 ),
			new Vector3D( 1.2, 1.44, -0.23 )
			};
		MissileAngles = new Angles3D[] {
			new Angles3D( 0, 0, 135.0 ),
			new Angles3D( 0, 0, -170.0 ),
			new Angles3D( 0, 0, 0.0 ),
			new Angles3D( 0, 0, -35.0 )
			};
		GunTypes = new string[] {"20MM_MK12"};
		GunCounts = new int[] {4};
		GunPositions = new Vector3D[] {
			new Vector3D( -0.58, 5.35, -0.25 ),
			new Vector3D( 0.58, 5.35, -0.25 ),
			new Vector3D( -0.55, 5.44, -0.5 ),
			new Vector3D( 0.55, 5.44, -0.5 )
			};
		RoundsPerGun = 576;
		RadarName = "AN/APQ-149";
		RadarRange = 22224.0;
		CountermeasureDispensers = 2;
		// The spread is 40 here against 30 in F-8H. Every other countermeasure value is the same.
		CountermeasureSpread = 40.0;
		CountermeasureCount = 3;
		CountermeasurePosition = new Vector3D( 0.0, -3.21, -0.88 );
		CountermeasureDirection = new Vector3D( 0.0, 0.0, -10.0 );
		WingtipPositions = new Vector3D [] { new Vector3D( -5.45, -3.71, 0.33 ),
			new Vector3D( 5.45, -3.71, 0.33 ) };
		TailPositions = new Vector3D [] { new Vector3D( 0.0, -7.98, 0.09 ) };
		ComputeDerivedValues();


		LiftMachTable.Set( 0.1, 0.0, liftMachValues, false );
		CzPreflapTable.Set( czPreflapStep, czPreflapStart, czPreflapValues, false );
		LiftSlopeMachTable.Set( liftSlopeStep, liftSlopeStart, liftSlopeValues, false );
		DensityAltitudeTable.Set( 609.6, 0.0, densityValues, false );
		ThrustMachTable.Set( 0.1, 0.0, thrustValues, false );
		ThrustMachTable.MultiplyValues( MaxThrust );
		MilitaryThrustMachTable.Set( 0.1, 0.0, militaryThrustValues, false );
		MilitaryThrustMachTable.MultiplyValues( MilitaryThrust );

		WriteOut();
	}

}
