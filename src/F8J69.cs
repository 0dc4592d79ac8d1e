/*
 * Configures a second F-8J model in its constructor, using the same field and table layout as F8J.
 * It links to that model through hotswapname, which equals the modelname F8J assigns. Table data
 * passes from local arrays through Table1D.Set into engineAltitudeCharacteristics, strat005 and
 * the existing KOEF tables. KOEFg and KOEFu are then scaled by thrustdmg and thrust. calcaoacoef
 * runs once the scalar fields are set and before the KOEF tables, and coefficientAdapt runs last,
 * so fields assigned after a call are not yet set when it runs.
 */
using ValleRa;
using ValleRa.Math;

public class F8J69 : AircraftBase
{
    public F8J69()
    {
        //Identification
        modelname = "F-8J_69";
        avionprofileName = "F-8J Crusader";     //Aircraft name (Long)
        airforce = AircraftOperator.Branch.USN; //Operator.
        aircraftstarttime = 1969; //Service entry year
        aircraftendtime = 1972; //Service end year
        aircraftCategory = 2;
        aircraftNICKNAME = "F-8";
        aircraftAI = true;
        // hotswapname "F-8J" is the modelname set by the F8J class. F8J sets no hotswap fields of
        // its own.
        hotswappable = true;
        hotswapname = "F-8J";
        internalbombbay = true;
        carrierCapable = true;
        //Flight characteristic
        maxGLoadBuildingSpeed = 0.5d;
        maxPitchRate = 2d; //Maximum pitch rate (rad/s)
        maxRollRate = 4d; //Maximum roll rate (rad/s)
        maxAOA = 240d; //Maximum AoA
        rollSpeedAffectYaw = true; //Adverse Yaw Activation
        compressibilityThreshold = 1769.04d;
        parasiticDragCompensation = 0.77d;

        autoLevelThreshold = 4.5d; //Auto level threshold

        criticalAOA = 24d; //Critical angle of attack
        dragFactorDueToAlpha = -8.87; //Multiplier for AOA drag
        // Weights, recommendSpeed, flightSensitivity12 and achievedBankAngle differ slightly from
        // F8J. The other flight fields above and below match it.
        userFriendlyName = "The F-8J in 1969 is upgraded with more powerful engine."; //Long description

        emptyweight = 8988.1d;
        loadoutWeight = 4157.9d;
        maxFuel = 11734.9d;
        CombatTakeOffWeight = 110773.8d;
        maxTakeOffWeight = 116406.7d;
        wingArea = 34.84d;
        chord = 10.87d;
        wingSpan = 3.59d;
        wingAspectRatio = 7.33d;
        flapsExtension = 340.89d;
        maximumSpeed = 1.754d;
        recommendSpeed = 0.975;
        serviceCeiling = 16093.4;
        flightceiling = 13716;
        xCoarseHorizonSensitivity = -0.0988;
        flightSensitivity2 = 4.1812;
        flightSensitivity3 = 0.0134;
        flightSensitivity4 = -23.3015;
        verticalAcceleration = -3.1821;
        flightSensitivity6 = -0.784;
        yCoarseHorizonSensitivity = -0.0058;
        flightSensitivity8 = -0.3101;
        flightSensitivity9 = 0.0441;
        flightSensitivity10 = 0.1926;
        flightSensitivity11 = 0.0161;
        flightSensitivity12 = -1.6229;
        flightSensitivity13 = 0.772;
        flightSensitivity14 = 0.088;
        oneHalfWingSpan = 25.4;
        achievedBankAngle = 270.98;
        weight_fuel_fraction = 236.15;
        
        //AOA VS DRAG
        double[] AOACoefficient = new double[] { 1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.934, 1.14, 3.08, 3.106, 3.12, 3.061, 2.924, 2.789, 2.678 };
        coefficientsAvailable = true;
        // Both factors are higher than F8J's 80068 and 47596. They scale KOEFg and KOEFu below, so
        // changing either rescales a whole drag table.
        thrustdmg = 87185.2;
        thrust = 55158;
        // Entries 1 to 8 differ from F8J's lift array. From 0.614 at index 9 onward the two lists
        // match, and both end in 0 at index 29.
        double[] liftCoefficientArray = new double[] { 1, 0.835, 0.572, 0.472, 0.691, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.205, 0.173, 0.145, 0.12, 0.099, 0.081, 0.065, 0.051, 0d };
        double[] idrag_subsonic = new double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 0 };
        // The first nine entries equal F8J's. From index 9 the values stay near or above 1 instead
        // of dropping toward 0.43.
        double[] idrag_transonic = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.083, 0.985, 1.044, 1.106, 1.17, 1.236, 1.301, 1.361, 1.416, 1.462, 0 };
        double startSpeedDrag = 0;
        double stepSizeDrag = 0.1;
        double[] liftFactorArray = new double[] { 1, 1, 1, 1, 1, 0.994, 0.969, 0.939, 0.902, 0.902, 0.774, 0.774, 0.774, 0.774, 0.774, 0.774, 0.774, 0.774, 0.774 };
        double startSpeedLift = 0;
        double stepSizeLift = 0.1;
        double[] machArray = new double[] { 1.206, 1.193, 1.155, 1.091, 1, 0.987, 0.981, 0.968, 0.965, 0.975, 0.798, 0.689, 0.585, 0.5, 0.431, 0.38, 0.335, 0.299, 0.278 };
        // There are 30 entries, and with 609.6 passed where the other tables pass their step,
        // 1.754 is held from index 18 through index 21. That is one index longer than in F8J.
        double[] enginePowerVSAlt_mil = new double[] { 1.002, 1.038, 1.075, 1.112, 1.15, 1.188, 1.227, 1.267, 1.307, 1.348, 1.39, 1.433, 1.476, 1.52, 1.565, 1.611, 1.658, 1.706, 1.754, 1.754, 1.754, 1.754, 1.391, 1.199, 1, 0.973, 0.939, 0.939, 0.855, 0d }; //Alt vs. Thrust (mil)
        engineAltitudeCharacteristics = new Table1D();
        engineAltitudeCharacteristics.Set(609.6, 0, enginePowerVSAlt_mil, false);
        // There are 24 nonzero entries and then six zeros, so this strat005 is 0 from index 24,
        // which is 14630.4 at the 609.6 spacing.
        double[] isa_k005Array = new double[] { 0.945, 0.947, 0.95, 0.953, 0.953, 0.954, 0.956, 0.958, 0.961, 0.961, 0.962, 0.964, 0.966, 0.966, 0.97, 0.968, 0.971, 0.972, 0.97, 0.962, 0.952, 0.94, 0.928, 0.916, 0, 0, 0, 0, 0, 0 };
        strat005 = new Table1D();
        strat005.Set(609.6, 0, isa_k005Array, false);

        //Missiles
        missileList = new string[] { "AIM-9G" };
        missileListCount = new int[] { 4 };
        // The four positions and four angles pair by index with the count of 4 and are identical
        // to F8J's.
        missileListPos = new Vector3D[] { new Vector3D(-1.14, 2.68, 0.2), new Vector3D(1.03, 2.68, 0.25), new Vector3D(-1.07, 1.44, -0.28), new Vector3D(1.2, 1.44, -0.23) };
        missileListAngle = new Angles3D[] { new Angles3D(0.0, 0.0, 135.0), new Angles3D(0.0, 0.0, -170.0), new Angles3D(0.0, 0.0, 0.0), new Angles3D(0.0, 0.0, -35) };

        //Cannons
        gunList = new string[] { "20MM_MK12" };
        gunListCount = new int[] { 4 };
        gunListPos = new Vector3D[] { new Vector3D(-0.58, 5.35, -0.25), new Vector3D(0.58, 5.35, -0.25), new Vector3D(-0.55, 5.44, -0.5), new Vector3D(0.55, 5.44, -0.5) };
        GUN_RPM = 576;

        //Radar
        radarName = "AN/APQ-124";
        radarType = 24446.4;
        radarDetectable = 2;
        // 40 against F8J's 30 is the only radar field that differs between the two models.
        RADAR_sleepTime = 40.00d;
        radarClass = 3;

        //Mass
        strCoord = new Vector3D(0.000000, -3.210000, -0.880000);
        STR_Throw = new Vector3D(0.000000, 0.000000, -10.00d);

        //Wheel loads
        STR_WheelLoads = new Vector3D[] { new Vector3D(-5.450000, -3.710000, 0.330000), new Vector3D(5.450000, -3.710000, 0.330000) };

        //Hook points
        STR_HookPoints = new Vector3D[] { new Vector3D(0.000000, -7.9800000, 0.0900000) };

        // This call runs before the KOEF tables are filled, so anything it reads from them is not
        // yet loaded from these arrays.
        calcaoacoef();
        
        //Setting new coefficients
        KOEFa.Set(0.1, 0.0, AOACoefficient, false); //CD vs. AOA^2
        KOEFh.Set(stepSizeDrag, startSpeedDrag, liftFactorArray, false);
        KOEFhh.Set(stepSizeLift, startSpeedLift, machArray, false);
        // KOEFk0 uses the 609.6 spacing and the other KOEF tables use 0.1.
        KOEFk0.Set(609.6, 0.0, liftCoefficientArray, false); //CZ vs. AOA
        KOEFg.Set(0.1, 0.0, idrag_subsonic, false);
        // Set comes before MultiplyValues, so the factor applies to the newly loaded
        // idrag_subsonic values.
        KOEFg.MultiplyValues(thrustdmg);
        KOEFu.Set(0.1, 0.0, idrag_transonic, false);
        KOEFu.MultiplyValues(thrust);

        // This call must stay last so that every table above is loaded when it runs.
        coefficientAdapt();
    }
}
