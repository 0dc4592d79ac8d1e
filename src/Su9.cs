/*
 * Defines aircraft types by subclassing Aircraft and assigning inherited fields in each
 * parameterless constructor: identity and service years, heat and stability inputs, flight-model
 * and aerodynamic coefficients, weapon and sensor mount positions, then lookup curves. Su9,
 * SuperMystereB2, T50 and Yak38 assign scalars and mount arrays, call prepareTables(), fill their
 * demand and thrust curves, scale the thrust curves by the engine figures, and end with
 * toTheFutureInitialize(). SuperMystereB2_60, Typhoon4 and Yak36M rely on C# running the base
 * constructor first, override a few fields, and end with reinitialize() instead. T50 and Typhoon4
 * also take an int that is stored in massType after the full default construction has run.
 */
using ValleRa;
using ValleRa.Math;
using ValleRa.Units;
using UnityEngine;

/// <summary>
/// This constructor assigns no machine-gun fields; its only weapon list is the single air-to-air
/// entry AA-1B, spread over four mounts.
/// </summary>
public class Su9 : Aircraft {
	public Su9() {
		//Core
		shortName = "Su-9";
		fullName = "Su-9 'Fishpot-B'";
		faction = Faction.SOVIET_PVO;
        yearFirstEnter = 1959;
        yearRetirement = 1965;
		tier = 1;

		//ID
		NCTRID = "Su-9";
		isAA=true;
		
		//HeatDamage
		heatRadiusMult = 0.8;
		heatSignature = 7;
		hasInfraredSignature = true;

		//BoostedGunSizeRemove
		boostedGunSize = 400;
		
		//StabilityInputs
		pitchDampeningMod = 0.5;
		rollDampeningMod = 1;
        yawDampeningMod = 2;

        //FlightModelInputs
        mass_wet = 13500;
        fuelMass_internal = 120;
        maxFuelDropRate = 995.2;
        controlSurfaceCoef = 0.97;
        area_wings = 23.50;
        area_vStab = 4.5;
        areaRef = 9.26;

        //CockpitText
        description = "The Su-9 is a missile-only interceptor designed in parallel with the Su-7 using common components.";
        normalLiftingForce = 7675;
        combinedWingLiftingForce = 2537.4;
        pitchingForce = 83596.1;
        rollingForce = 10691.3;
        yawingForce = 86336.1;
        wingArea = 34;
        constantRadarCrossSection = 8.43;
        leftWingRadarCrossSection = 4.03;
        rightWingRadarCrossSection = 6.50;
        mostEndothermicTemperature = 319.44;
        numberOfVesselsOfFlareType1 = 2;
        numberOfVesselsOfFlareType2 = 0.961;
        serviceCeiling = 16760;
        combatCeiling = 13411.2;

        //Aerodynamics
        cm0 = -0.0168;
        cL_alpha = 3.3955;
        cD0 = 0.0207;
        cm_q = -25.884;
        cm_alphaDot = -4.8663;
        cm_alpha = -0.4968;
        cl_beta = -0.0595;
        cl_p = -0.1984;
        cn_beta = 0.0455;
        cl_r = 0.2563;
        cn_p = -0.0077;
        cn_r = -2.2906;
        oswaldEfficiency = 0.627;
        waveDragCoef = 0.26;
        maximumTurningRate = 25.8;
        barrelRollRadius = 160.12;
        cornerSpeed = 177.12;

        //Engine
		hasAfterburner = true;
        // Both altitude curves are created here with new Table1D(), unlike the demand curves
        // further down, which are not constructed in this class and are filled only after
        // prepareTables().
        thrust_afterburner = 90211.5;
        thrust_military = 61208.6;
        // Both altitude curves pass 609.6 and 0 and hold 31 entries, so index i lines up across
        // them. The military factors drop to 0 from the 24th entry on, while the afterburner
        // factors stay nonzero until the last entry.
        afterburnerAltitudeCurve = new Table1D(); afterburnerAltitudeCurve.Set(609.6, 0, new double[] {0.939,0.942,0.952,0.968,0.991,1.021,1.057,1.099,1.148,1.204,1.266,1.335,1.41,1.492,1.581,1.676,1.777,1.885,2,1.996,1.982,1.96,1.929,1.889,1.84,1.783,1.716,1.64,1.04,1.04,0},false);
        militaryAltitudeCurve = new Table1D(); militaryAltitudeCurve.Set(609.6, 0, new double[] {0.934,0.935,0.94,0.942,0.944,0.947,0.948,0.949,0.951,0.953,0.954,0.955,0.957,0.96,0.961,0.959,0.959,0.96,0.956,0.947,0.933,0.917,0.897,0,0,0,0,0,0,0,0},false);
		
		//AAM
		aamPairs_RMR = new string[] {"AA-1B"};
		// Pylon count 4 matches the four rmrPositions below. Entries 0/1 and 2/3 are left/right
		// pairs that differ only in the sign of x.
		aamPairs_rmrPylonIDs = new int[] {4};
		rmrPositions = new Vector3D[4];
		rmrPositions[0] = new Vector3D(-2.89,-0.51,-0.57);
		rmrPositions[1] = new Vector3D(2.89,-0.51,-0.57);
		rmrPositions[2] = new Vector3D(-2.15, 1.34,-0.57);
		rmrPositions[3] = new Vector3D(2.15, 1.34,-0.57);
		
		//RadarInputs
        radarType = "R1L";
        radarRange = 7500;

        // The two rfm positions mirror each other in x; only one attack gimbal limit is given.
        rfmPositions = new Vector3D[2];
        rfmPositions[0] = new Vector3D(-4.16, -2.98, -0.22);
        rfmPositions[1] = new Vector3D(4.16, -2.98, -0.22);
        rfmGimbalLimitAttack = new Vector3D[1];
        rfmGimbalLimitAttack[0] = new Vector3D(-0, -6.13, -0.03);

        // The curve Set calls below come after this call and use tables not created in this
        // constructor, so they must stay after it.
        prepareTables();

		//DemandCurve
		liftCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,1.019,1.037,1.056,1.056,1.356,1.436,1.461,1.473,1.485,1.474,1.465,1.459,1.453,1.446,1.441,1.406},false);
		dragCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.99,0.976,0.957,0.957,0.857,0.857,0.857,0.857,0.857,0.857,0.857,0.857,0.857,0.857,0.857,0.857},false);
		machScalarDemandCurve_throttle.Set(0.1, 0, new double[] {1.291,1.273,1.218,1.127,1,0.985,0.978,0.963,0.963,0.978,0.97,0.844,0.733,0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326,0.312},false);
        dragCurve_mach.Set(609.6, 0, new double[] {1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.29,0.252,0.218,0.189,0.163,0.14,0.12,0.102,0.087,0.073,0.062,0},false);
        thrustCurve_afterburner.Set(0.1, 0, new double [] {1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.48,3.782,4.069,0},false);
        // MultiplyValues receives thrust_afterburner, so this line depends on the assignment at
        // the engine block above and on Set having run first. With multiplication, the 4.069 entry
        // becomes about 4.069 × 90211.5 ≈ 367,070.
        thrustCurve_afterburner.MultiplyValues(thrust_afterburner);
        thrustCurve_military.Set(0.1, 0, new double [] {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,0.967,0.615,0.652,0.691,0.732,0.772,0.813,0.85,0.885,0.914,0.934,0.945,0.942,0},false);
        thrustCurve_military.MultiplyValues(thrust_military);

        // Runs last, after every scalar, mount array and curve above has been assigned.
        toTheFutureInitialize();
    }
}
/// <summary>
/// This constructor sets a gun and no air-to-air list; SuperMystereB2_60 adds the missiles on top
/// of it.
/// </summary>
public class SuperMystereB2 : Aircraft {
    public SuperMystereB2() {
        //Core
        shortName = "SuperMystereB2";
        fullName = "Super Mystère B.2";
        faction = Faction.FRANCE;
        yearFirstEnter = 1957;
        yearRetirement = 1960;
        tier = 2;

        //ID
        NCTRID = "SuperMystere";

        //StabilityInputs
        pitchDampeningMod = 0.3;
        rollDampeningMod = 2;
        yawDampeningMod = 2;

        //FlightModelInputs
        fuelMass_internal = 120;
        maxFuelDropRate = 990;
        controlSurfaceCoef = 1.08;
        area_wings = 21.5;
        area_vStab = 4.2;
        areaRef = 7.85;

        //UnguidedWeapons
        loadingScreen = "loading_mystere";

        //CockpitText
        description = "The Super Mystère B.2 is a French supersonic fighter-bomber.";
        normalLiftingForce = 6985.4;
        combinedWingLiftingForce = 2130;
        pitchingForce = 43739.1;
        rollingForce = 13675;
        yawingForce = 66253.4;
        wingArea = 35;
        constantRadarCrossSection = 10.52;
        leftWingRadarCrossSection = 3.52;
        rightWingRadarCrossSection = 7.33;
        mostEndothermicTemperature = 346.39;
        numberOfVesselsOfFlareType1 = 1.4;
        numberOfVesselsOfFlareType2 = 0.95;
        serviceCeiling = 17069;

        //Aerodynamics
        cL_alpha = 3.6443;
        cD0 = 0.0145;
        cD_gear = 0.0102;
        cm_q = -6.4435;
        cm_alphaDot = -2.0992;
        cm_alpha = -0.6354;
        cl_beta = -0.0829;
        cl_p = -0.2633;
        cn_beta = 0.0239;
        cl_r = 0.1388;
        cn_p = 0.0015;
        cn_r = -1.0567;
        // Derived from a value assigned earlier in this constructor, so leftWingRadarCrossSection
        // must be set first: -3.52 × 0.15 = -0.528.
        aeroCenterOffset = -leftWingRadarCrossSection * 0.15;
        maximumTurningRate = 23.06;
        barrelRollRadius = 134.03;
        cornerSpeed = 205.89;

        //Engine
        hasAfterburner = true;
        thrust_afterburner = 44126.4;
        thrust_military = 33339.4;

        //FlightModelCurves
        cm_flaps = -0.1162;
        cD_flaps = 0.0157;

        //UnguidedWeapons
        unguidedPairs_machineGun = new string[] {"30MM_DEFA552"};
        unguidedPairs_machineGunPylonIDs = new int[] {2};
        machineGunPositions = new Vector3D[2];
        machineGunPositions[0] = new Vector3D(-0.53,4.25,-0.8);
        machineGunPositions[1] = new Vector3D(0.53,4.25,-0.8);
        machineGunAmmo = 300;

        rfmPositions = new Vector3D[2];
        rfmPositions[0] = new Vector3D(-5.15, -2.09, -0.59);
        rfmPositions[1] = new Vector3D(5.15, -2.09, -0.59);
        rfmGimbalLimitAttack = new Vector3D[1];
        rfmGimbalLimitAttack[0] = new Vector3D(0, -5.5, 0);

        prepareTables();

        //DemandCurve
        liftCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.999,1.013,1.027,1.027,1.609,1.701,1.783,1.817,1.830,1.837},false);
        dragCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.99,0.977,0.96,0.96,0.79,0.762,0.762,0.762,0.762,0.762},false);
        machScalarDemandCurve_throttle.Set(0.1, 0, new double[] {1.265,1.249,1.199,1.116,1,0.985,0.978,0.963,0.963,0.978,0.832,0.724,0.629,0.547,0.477,0.426},false);
        dragCurve_mach.Set(609.6, 0, new double[] {1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.17,0.154,0.14,0.127,0.115,0},false);
        thrustCurve_afterburner.Set(0.1, 0, new double [] {1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,0},false);
        thrustCurve_afterburner.MultiplyValues(thrust_afterburner);
        thrustCurve_military.Set(0.1, 0, new double [] {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,1.463,1.545,1.626,0},false);
        thrustCurve_military.MultiplyValues(thrust_military);

        toTheFutureInitialize();
    }
}
/// <summary>
/// C# runs the whole SuperMystereB2 constructor first, including prepareTables() and
/// toTheFutureInitialize(), so faction, flight model and curves are inherited. This constructor
/// then replaces service years, radar flags and the missile fields.
/// </summary>
public class SuperMystereB2_60 : SuperMystereB2 {
    public SuperMystereB2_60() {
        //Core
        shortName = "SuperMystereB2_60";
        yearFirstEnter = 1960;
        yearRetirement = 1971;

        //RadarInputs
        isFlight = true;
        waitForLock = true;

        //Lineage
        respawnUnitType = "SuperMystereB2";

        //CockpitText
        description = "The Super Mystère B.2 in 1960 is upgraded to carry Sidewinder missiles.";
        //UpgradeChange: AAM
        aamPairs_RMR = new string[] {"AIM-9B"};
        // Pylon count 2 matches the two positions and the two gimbal limits, which share index
        // order.
        aamPairs_rmrPylonIDs = new int[] {2};
        rmrPositions = new Vector3D[2];
        rmrPositions[0] = new Vector3D(-3.66, -1.48, -1.31);
        rmrPositions[1] = new Vector3D(3.66, -1.48, -1.31);
        rmrGimbalLimit = new Angles3D[2];
        rmrGimbalLimit[0] = new Angles3D( 0, -3, 0);
        rmrGimbalLimit[1] = new Angles3D( 0, -3, 0);
        rmrRange = 112;

        // Called after every override so the new years and missile fields are the ones in place;
        // toTheFutureInitialize() has already run once in the base constructor.
        reinitialize();
    }
}

public class T50 : Aircraft {
	public T50() {
        //Core
        shortName = "T-50";
        fullName = "T-50 PAK-FA";
        faction = Faction.RUSSIA_NEW;
        yearFirstEnter = 2016;
        yearRetirement = 2050;
        tier = 2;

		//ID
        NCTRID = "T-50";
        // Su9 also sets isAA, while SuperMystereB2 and Yak38 do not assign it here.
        isAA = true;
        pitchCoolnessFactor = 12;

        //HeatDamage
        heatRadiusMult = 0.9;
        // The only type here that sets a separate afterburner heat radius multiplier, next to the
        // base 0.9.
        heatRadiusMult_afterburner = 1.2;
        heatSignature = 9.5;
        hasInfraredSignature = true;

		//StabilityInputs
		pitchDampeningMod = 0.5;
		rollDampeningMod = 10;
        yawDampeningMod = 10;

        //FlightModelInputs
        mass_wet = 37000;
        fuelMass_internal = 270;
        clScale_slats = 1.1;
        supercruiseInput = true;
        controlSurfaceCoef = 0.67;
        area_wings = 24.5;
        area_vStab = 4.5;
        areaRef = 10.963;

        //UnguidedWeapons
        loadingScreen = "loading_f16a";
        cannonLooseness_g = 3;

        //CockpitText
        description = "The PAK-FA (Prospective Air Complex of Frontline Aviation) is a prototype next-gen fighter.";
        normalLiftingForce = 18500;
        combinedWingLiftingForce = 10300;
        pitchingForce = 261823.9;
        rollingForce = 64140.3;
        yawingForce = 357183.8;
        wingArea = 78.8;
        constantRadarCrossSection = 14;
        leftWingRadarCrossSection = 5.63;
        rightWingRadarCrossSection = 9;
        mostEndothermicTemperature = 408.33;
        numberOfVesselsOfFlareType1 = 2.25;
        numberOfVesselsOfFlareType2 = 1.5;
        serviceCeiling = 20000;
        combatCeiling = 20116.8;

        //Aerodynamics
        cm0 = -0.036;
        cL_alpha = 3.8231;
        cD0 = 0.0078;
        cm_q = -14.6543;
        cm_alphaDot = -0.959;
        cm_alpha = -0.1853;
        cl_beta = -0.024;
        cl_p = -0.2308;
        cn_beta = 0.003;
        cl_r = 0.0299;
        cn_p = -0.0038;
        cn_r = -0.4916;
        oswaldEfficiency = 0.821;
        waveDragCoef = 0.08;
        maximumTurningRate = 27.46;
        barrelRollRadius = 230;
        cornerSpeed = 231.6;

        //Engine
        hasAfterburner = true;
        thrust_afterburner = 294005.8;
        thrust_military = 186828.4;

        //AAM
        aamPairs_RMR = new string[] {"RVV-MD","RVV-SD"};
        // Pylon counts 2 and 6 sum to 8, the length of rmrPositions and rmrGimbalLimit; each
        // position's gimbal limit sits at the same index.
        aamPairs_rmrPylonIDs = new int[] {2,6};
        rmrPositions = new Vector3D[8];
        rmrPositions[0] = new Vector3D(-2.615,-0.828,-0.349);
        rmrPositions[1] = new Vector3D(2.615,-0.828,-0.349);
        rmrPositions[2] = new Vector3D(-0.298, -5.32,-0.26);
        rmrPositions[3] = new Vector3D(0.298, -5.32,-0.26);
        rmrPositions[4] = new Vector3D(0, -5,-0.26);
        rmrPositions[5] = new Vector3D(-0.298, 0.022, -0.285);
        rmrPositions[6] = new Vector3D(0.298, 0.022, -0.285);
        rmrPositions[7] = new Vector3D(0,0.343, -0.285);
        rmrGimbalLimit = new Angles3D[8];
        // Entries 0 and 1 mirror each other: x of the position flips sign, as do the first and
        // third gimbal values (±2 and ±30).
        rmrGimbalLimit[0] = new Angles3D( 2, -1,  30);
        rmrGimbalLimit[1] = new Angles3D(-2, -1, -30);
        rmrGimbalLimit[2] = new Angles3D( 0, -2, 0);
        rmrGimbalLimit[3] = new Angles3D( 0, -2, 0);
        rmrGimbalLimit[4] = new Angles3D( 0, -2, 0);
        rmrGimbalLimit[5] = new Angles3D( 0, 1.5f, 0);
        rmrGimbalLimit[6] = new Angles3D( 0, 1.5f, 0);
        rmrGimbalLimit[7] = new Angles3D( 0, 1.5f, 0);
        parallelifySAMLaunch = true;
        SAM_betweenPylonVolleys = 4;
        // Holds eight counts in order; the four values around it are float literals (f suffix)
        // while most other inputs are double.
        rfmPerVolleysInOrder = new int[] {3,4,2,2,2,1,1,1};
        delayBetweenSAMVolleys = 0.05f;
        SAM_betweenVolleyLaunchesDelay = 0.5f;
        rfmLockSpeedCoef = 0.4f;

        //UnguidedWeapons
        unguidedPairs_machineGun = new string[] {"30MM_GSH301"};
        unguidedPairs_machineGunPylonIDs = new int[] {1};
        machineGunAmmo = 150;
        machineGunPositions = new Vector3D[1];
        // A single gun position, matching pylon count 1; it sits off the centerline at x = 0.765.
        machineGunPositions[0] = new Vector3D(0.765,4.757,0.1961);
        radarType = "N036";
        radarRange = 280000;

        //TFGuidedDescent
        guidedPointsEnteredPerTFCode = 3;
        distanceBelowAlignmentPointForGsStart = 2;
        rmrFOV = 80;
        maxRadarTargets = 6;
        distancePerSecondToStart = 0.001;
        // Uses maximumTurningRate, so that field must be assigned above this line. With 27.46 the
        // two points are (10, 0) and (25.46, 1).
        HeadingGuidanceSensitivity = new TablePair(new double[,] {{10,0},{maximumTurningRate-2,1}},false);
        // 0.017453292519943295 is π/180, the degrees-to-radians factor.
        HeadingGuidanceSensitivity.MultiplyScale(0.017453292519943295);
        VerticalSpeedGuidanceSensitvity = 2;

        rfmGimbalLimitAttack = new Vector3D[2];
        rfmGimbalLimitAttack[0] = new Vector3D(-1.247,-7.01,-0.01);
        rfmGimbalLimitAttack[1] = new Vector3D(1.247,-7.01,-0.01);

        rfmPositions = new Vector3D[2];
        rfmPositions[0] = new Vector3D(-6.503,-3.98,-0.063);
        rfmPositions[1] = new Vector3D(6.503,-3.98,-0.063);

        isCandidateToNotBleedSpeed = true;
        // 0.17453292519943295 is π/18, ten degrees in radians.
        twist_wingHalfSpan = 0.17453292519943295;

        prepareTables();

        //DemandCurve
        liftCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.957,0.961,0.962,0.962,3.511,3.710,3.882,3.970,3.980,3.906,3.782,3.676,3.587,3.505,3.431,3.365,3.304,3.250},false);
        dragCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.988,0.967,0.940,0.940,0.940,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891,0.891},false);
        machScalarDemandCurve_throttle.Set(0.1, 0, new double[] {0.987,0.988,0.990,0.994,1,1.001,0.988,0.967,0.939,0.938,0.944,0.897,0.902,0.906,0.909,0.911,0.913,0.915,0.916,0.918,0.918,0.919,0.919,0.920},false);
        dragCurve_mach.Set(609.6, 0, new double[] {1,0.940,0.883,0.829,0.777,0.727,0.680,0.636,0.593,0.553,0.515,0.479,0.444,0.412,0.382,0.353,0.326,0.300,0.277,0.250,0.227,0.206,0.187,0.170,0.155,0.140,0.128,0.116,0.105,0.096,0.087,0.079,0.072,0.065,0.059,0},false);
        thrustCurve_afterburner.Set(0.1, 0, new double [] {1,0.980,0.980,0.990,1.020,1.071,1.131,1.212,1.323,1.444,1.596,1.768,1.970,2.192,2.424,2.505,2.616,2.727,2.848,2.990,3.131,3.293,3.404,3.475,0},false);
        thrustCurve_afterburner.MultiplyValues(thrust_afterburner);
        thrustCurve_military.Set(0.1, 0, new double [] {1,0.974,0.957,0.965,0.983,1.017,1.070,1.139,1.226,1.357,1.496,1.678,1.896,2.148,2.400,2.443,2.487,2.530,2.583,2.643,2.704,2.765,2.696,2.557,0},false);
        thrustCurve_military.MultiplyValues(thrust_military);

        toTheFutureInitialize();
    }


	/// <summary>
	/// Chains to T50(), so every field and curve is already set and toTheFutureInitialize() has run
	/// before massType is assigned; nothing here re-runs initialization.
	/// </summary>
	public T50(int _) : this() {
		massType = _;
	}
}
/// <summary>
/// The Typhoon constructor runs first; this one overrides identity, years, tier, heat radius,
/// description, missile names and rmrFOV.
/// </summary>
public class Typhoon4 : Typhoon {
	public Typhoon4() {
		//Core
		shortName = "Typhoon4";
		fullName = "Typhoon FGR.4";
		faction = Faction.RAF;
		yearFirstEnter = 2008;
		yearRetirement = 2018;
		tier = 0;

		//ID
		NCTRID = "Typhoon";
        isFlight = true;

		//HeatDamage
		heatRadiusMult = 1;

		//CockpitText
		description = "The Typhoon FGR.4 is a RAF version with increased air-to-ground capabilities.";
		//UpgradeChange: AAM
		aamPairs_RMR = new string[] {"AIM-132","AIM-120C"};
		//UpgradeChange: MISC
		rmrFOV = 80;
		
		// aamPairs_RMR is replaced, but pylon IDs and positions are not assigned here, so whatever
		// Typhoon() set for them stays with the new names.
		reinitialize();
	}

	/// <summary>
	/// Same pattern as T50(int): the default constructor, including reinitialize(), finishes before
	/// massType is stored.
	/// </summary>
	public Typhoon4(int _) : this() {
		massType = _;
	}
}

/// <summary>
/// Derives from Yak38, declared below; declaration order does not matter in C#. Faction, engine,
/// weapons and curves come from Yak38().
/// </summary>
public class Yak36M : Yak38 {
	public Yak36M() {
		//Core
		shortName = "Yak36M";
		fullName = "Yak-36M 'Forger-A'";
		yearFirstEnter = 1975;
		yearRetirement = 1977;
		tier = 0;

		//ID
		NCTRID = "Yak-38";

		//HeatDamage
		heatRadiusMult = 0.8;

		//CockpitText
		description = "Yak-36M is a VTOL strike aircraft used for operational trials by the Soviet Navy.";
		// Both values replace Yak38's settings (2 and 30) with 0 before reinitialize() runs.
		distanceBelowAlignmentPointForGsStart = 0;
		rmrFOV = 0;

		reinitialize();
	}
}
/// <summary>
/// needsRunway is set to false here and in no other type.
/// </summary>
public class Yak38 : Aircraft {
	public Yak38() {
		//Core
		shortName = "Yak38";
		fullName = "Yak-38 'Forger-A'";
        faction = Faction.SOVIET_NAVY;
        yearFirstEnter = 1976;
		yearRetirement = 1986;
		tier = 0;
		
		//ID
		NCTRID = "Yak-38";
		needsRunway = false;

		//SeatInputs
		skipCockpit = true;

		//GearInputs
		hasRetractingGear = true;

		//HeatDamage
		heatRadiusMult = 0.9;
		heatSignature = 7.5;
	
		//StabilityInputs
		pitchDampeningMod = 0.5;
		rollDampeningMod = 1;
        yawDampeningMod = 2;

        //FlightModelInputs
        fuelMass_internal = 120;
        maxFuelDropRate = 698.6;
        controlSurfaceCoef = 0.60;
        area_wings = 21.0;
        area_vStab = 4.0;
        areaRef = 7.05;

        //CockpitText
        description = "Yak-38 is the designation for the production version of VTOL Yak-36M.";
        normalLiftingForce = 7020;
        combinedWingLiftingForce = 2750;
        pitchingForce = 56791.8;
        rollingForce = 6956.8;
        yawingForce = 56209.1;
        wingArea = 18.5;
        constantRadarCrossSection = 7.32;
        leftWingRadarCrossSection = 2.53;
        rightWingRadarCrossSection = 6;
        mostEndothermicTemperature = 333.5;
        numberOfVesselsOfFlareType1 = 0.98;
        numberOfVesselsOfFlareType2 = 0.98;
        serviceCeiling = 11300;

        //Aerodynamics
        cm0 = -0.0462;
        cL_alpha = 3.9379;
        cD0 = 0.0154;
        cm_q = -43.5356;
        cm_alphaDot = -4.1645;
        cm_alpha = -1.2095;
        cl_beta = -0.008;
        cl_p = -0.2484;
        cn_beta = 0.077;
        cl_r = 0.4289;
        cn_p = 0.0102;
        cn_r = -4.0983;
        oswaldEfficiency = 0.779;
        waveDragCoef = 0.194;
        maximumTurningRate = 21.45;
        barrelRollRadius = 209.63;
        cornerSpeed = 177.12;

        //Engine
		hasAfterburner = false;
        // thrust_military is the only thrust figure assigned in this constructor; only the
        // military thrust curve is filled and scaled below.
        thrust_military = 59820.6;
		afterburnerAltitudeCurve = new Table1D(); afterburnerAltitudeCurve.Set(609.6, 0, new double[] {0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.98,0.977,0.968,0.98,0.98,0.979,0.93,0.658,0},false);

        //AAM
        aamPairs_RMR = new string[] {"AA-8"};
        aamPairs_rmrPylonIDs = new int[] {2};
        rmrPositions = new Vector3D[2];
        rmrPositions[0] = new Vector3D(-1.945, 0.111, -0.603);
        rmrPositions[1] = new Vector3D(1.945, 0.111, -0.553);

        //UnguidedWeapons
        unguidedPairs_machineGun = new string[]	{"GP_UPK23"};
        unguidedPairs_machineGunPylonIDs = new int[] {2};
        // Set together with a pylon count of 2 and two gun positions mirrored at x = ±1.394.
        shiftingCannon = true;
        machineGunPositions = new Vector3D[2];
        machineGunPositions[0] = new Vector3D(-1.394,1.78,-0.433);
        machineGunPositions[1] = new Vector3D(1.394,1.78,-0.433);
        machineGunAmmo = 500;

        distanceBelowAlignmentPointForGsStart = 2;
        rmrFOV = 30;

        rfmPositions = new Vector3D[2];
		rfmPositions[0] = new Vector3D(-3.33, -1.71, -0.31);
        rfmPositions[1] = new Vector3D(3.33, -1.71, -0.31);

        prepareTables();

		//DemandCurve
		liftCurve_alpha.Set(0.1, 0, new double[] {1,1,1,1,1,1,0.946,0.938,0.926,0.926,3.239,  6.185,  6.332},false);
		// Unlike every other drag-by-alpha curve, this one passes 0.05 and 0.85 and holds only
		// four entries, ending in 0.
		dragCurve_alpha.Set(0.05, 0.85, new double[] {1,0.965,0.86,0},false);
        machScalarDemandCurve_throttle.Set(0.1, 0, new double[] {1.284, 1.267, 1.214, 1.125, 1,0.985,0.978,0.963,0.963,0.978,0.728,0.633,0.550},false);
		dragCurve_mach.Set(609.6, 0, new double[] {1,0.952,0.906,0.86,0.816,0.773,0.718,0.666,0.618,0.573,0.531,0.492,0.457,0.424,0.382,0.330,0.342,0.280,0.200,0.126,0.065,0},false);
		thrustCurve_military.Set(0.1, 0, new double[] {1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,0},false);
		// Must follow the Set call above and the thrust_military assignment; the first factor 1
		// gives 59820.6.
		thrustCurve_military.MultiplyValues(thrust_military);
		
        // Runs after the military thrust curve is scaled, as in the other root types.
        toTheFutureInitialize();
    }
}
