/*
 * Configures a heavier Harrier model in its constructor, using the same table layout as the other
 * Harrier files. isa_k005Array goes into engineAltitudeCharacteristics, no strat005 or KOEFg is
 * built, and only KOEFu is scaled by thrust. Compared with HarrierGR1 it halves the pitch and roll
 * rate limits, raises weights and thrust, lengthens the lift and engine arrays by one entry, and
 * adds two missiles. calcaoacoef runs after the scalar fields and before the KOEF tables, and
 * coefficientAdapt runs last.
 */
using ValleRa;
using ValleRa.Math;

public class HarrierGR3 : AircraftBase
{
    public HarrierGR3()
    {
        //Identification
        modelname = "Harrier3";
        avionprofileName = "Harrier GR.3";     //Aircraft name (Long)
        airforce = AircraftOperator.Branch.RAF; //Operator.
        aircraftstarttime = 1973; //Service entry year
        aircraftendtime = 1991; //Service end year
        aircraftCategory = 2;
        aircraftNICKNAME = "Harrier";
        VTOL = false; //Capability to VTOL
        wefPhase1 = true;
        wefVFactor = 8.5d;
        maxGLoadBuildingSpeed = 0.5d;
        // 1 and 2 are half of the 2 and 4 set by the other Harrier files.
        maxPitchRate = 1d; //Maximum pitch rate (rad/s)
        maxRollRate = 2d; //Maximum roll rate (rad/s)
        maxAOA = 150d; //Maximum AoA
        compressibilityThreshold = 698.6d;
        parasiticDragCompensation = 0.6d;

        autoLevelThreshold = 4d; //Auto level threshold

        criticalAOA = 20d; //Critical angle of attack
        dragFactorDueToAlpha = 7.05; //Multiplier for AOA drag
        userFriendlyName = "The Harrier GR.3 is an improved version with more advanced avionics."; //Long description

        // Weights are higher than in HarrierGR1. Wing geometry values are unchanged.
        emptyweight = 6140d;
        loadoutWeight = 2295d;
        maxFuel = 6705.5d;
        CombatTakeOffWeight = 34704.5d;
        maxTakeOffWeight = 37646.2d;
        wingArea = 18.68d;
        chord = 7.7d;
        wingSpan = 2.57d;
        wingAspectRatio = 7.8d;
        flapsExtension = 308.7d;
        maximumSpeed = 0.96d;
        recommendSpeed = 0.96;
        serviceCeiling = 15544.8;
        xCoarseHorizonSensitivity = 0.0714;
        flightSensitivity2 = 4.149;
        flightSensitivity3 = 0.0229;
        flightSensitivity4 = -29.8892;
        verticalAcceleration = -1.7523;
        flightSensitivity6 = -0.8634;
        yCoarseHorizonSensitivity = -0.0002;
        flightSensitivity8 = -0.2645;
        flightSensitivity9 = 0.0191;
        flightSensitivity10 = 0.0131;
        flightSensitivity11 = 0.0021;
        flightSensitivity12 = -0.6868;
        flightSensitivity13 = 0.766;
        flightSensitivity14 = 0.14;
        oneHalfWingSpan = 23;
        achievedBankAngle = 250.85;
        weight_fuel_fraction = 187.39;


        //AOA VS DRAG
        double[] AOACoefficient = new double[] { 1, 1, 1, 1, 1, 1, 0.953, 0.951, 0.945, 1.007, 3.856, 3.113, 4.189 };
        coefficientsAvailable = false;
        // This thrust is the factor applied to KOEFu below.
        thrust = 95636.8;
        // There are 29 entries, one more than in HarrierGR1, because the tail decays more slowly
        // before the final 0.
        double[] liftCoefficientArray = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.233, 0.197, 0.165, 0.137, 0.113, 0.093, 0.075, 0.06, 0.046, 0d };
        double[] idrag_transonic = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
        double startSpeedDrag = 0;
        double stepSizeDrag = 0.1;
        // The floor is 0.652 here against 0.646 in HarrierGR1. The length is still 13.
        double[] liftFactorArray = new double[] { 1, 1, 1, 1, 1, 1, 0.985, 0.948, 0.902, 0.902, 0.652, 0.652, 0.652 };
        double startSpeedLift = 0;
        double stepSizeLift = 0.1;
        double[] machArray = new double[] { 1.252, 1.237, 1.19, 1.111, 1, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609 };
        // There are 29 entries with eleven 0.96 values at indices 14 to 24, ending in 0 at index
        // 28.
        double[] isa_k005Array = new double[] { 0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.946, 0.922, 0.922, 0d };
        engineAltitudeCharacteristics = new Table1D();
        engineAltitudeCharacteristics.Set(609.6, 0, isa_k005Array, false);
        vtolParameters = new Vector3D(36000d, 17368d, 32760d);

        //Missiles
        missileList = new string[] { "AIM-9H" };
        // The count of 2 matches the two positions, which are mirrored at x ±2.71.
        missileListCount = new int[] { 2 };
        missileListPos = new Vector3D[] { new Vector3D(-2.71, -0.56, -0.476), new Vector3D(2.71, -0.56, -0.476) };

        //Cannons
        gunList = new string[] { "30MM_ADEN4" };
        gunListCount = new int[] { 2 };
        // Two guns pair with two positions mirrored at x ±0.43.
        gunListPos = new Vector3D[] { new Vector3D(-0.43, 1.76, -1.02), new Vector3D(0.43, 1.76, -1.02) };
        GUN_RPM = 260;

        //Tactics
        radarDetectable = 2;

        //Wheel loads
        STR_WheelLoads = new Vector3D[] { new Vector3D(-3.68, -1.74, -0.18), new Vector3D(3.68, -1.74, -0.18) };

        // This call runs before the KOEF tables are filled from these arrays.
        calcaoacoef();

        //Setting new coefficients
        KOEFa.Set(0.1, 0.0, AOACoefficient, false); //CD vs. AOA^2
        KOEFh.Set(stepSizeDrag, startSpeedDrag, liftFactorArray, false);
        KOEFhh.Set(stepSizeLift, startSpeedLift, machArray, false);
        KOEFk0.Set(609.6, 0.0, liftCoefficientArray, false); //CZ vs. AOA
        // No KOEFg is set. KOEFu is loaded and then scaled by thrust, 95636.8.
        KOEFu.Set(0.1, 0.0, idrag_transonic, false);
        KOEFu.MultiplyValues(thrust);

        // This call runs last, after the KOEF tables are loaded.
        coefficientAdapt();
    }
}
