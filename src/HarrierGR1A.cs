/*
 * Configures a Harrier variant in its constructor that matches HarrierGR1 in almost every field.
 * It points to that model by parentModelName. It differs in thrust, service years, aircraftAI and
 * the last three nonzero engine-altitude entries. Data goes through Table1D.Set into
 * engineAltitudeCharacteristics and the KOEF tables, with only KOEFu scaled by thrust. calcaoacoef
 * runs before the KOEF tables are filled and coefficientAdapt after them.
 */
using ValleRa;
using ValleRa.Math;

public class HarrierGR1A : AircraftBase
{
    public HarrierGR1A()
    {
        //Identification
        modelname = "Harrier1A";
        avionprofileName = "Harrier GR.1A";     //Aircraft name (Long)
        airforce = AircraftOperator.Branch.RAF; //Operator.
        aircraftstarttime = 1971; //Service entry year
        aircraftendtime = 1974; //Service end year
        aircraftCategory = 2;
        aircraftNICKNAME = "Harrier";
        VTOL = false; //Capability to VTOL
        wefPhase1 = true;
        wefVFactor = 8.5d;
        aircraftAI = true;
        // "Harrier1" is the modelname that HarrierGR1 assigns.
        parentModelName = "Harrier1";
        maxGLoadBuildingSpeed = 0.5d;
        maxPitchRate = 2d; //Maximum pitch rate (rad/s)
        maxRollRate = 4d; //Maximum roll rate (rad/s)
        maxAOA = 150d; //Maximum AoA
        compressibilityThreshold = 698.6d;
        parasiticDragCompensation = 0.6d;

        autoLevelThreshold = 4d; //Auto level threshold

        criticalAOA = 20d; //Critical angle of attack
        dragFactorDueToAlpha = 7.05; //Multiplier for AOA drag
        userFriendlyName = "The Harrier GR.1A is the designation for GR.1 fitted with more powerful engine."; //Long description

        // Every weight and geometry value here equals HarrierGR1's.
        emptyweight = 5530d;
        loadoutWeight = 2295d;
        maxFuel = 6039.3d;
        CombatTakeOffWeight = 31256.7d;
        maxTakeOffWeight = 33906.1d;
        wingArea = 18.68d;
        chord = 7.7d;
        wingSpan = 2.57d;
        wingAspectRatio = 7.8d;
        flapsExtension = 308.7d;
        maximumSpeed = 0.96d;
        recommendSpeed = 0.96;
        serviceCeiling = 15000;
        xCoarseHorizonSensitivity = 0.079;
        flightSensitivity2 = 4.149;
        flightSensitivity3 = 0.0229;
        flightSensitivity4 = -27.9715;
        verticalAcceleration = -1.7319;
        flightSensitivity6 = -0.8562;
        yCoarseHorizonSensitivity = -0.0003;
        flightSensitivity8 = -0.2646;
        flightSensitivity9 = 0.0189;
        flightSensitivity10 = 0.0132;
        flightSensitivity11 = 0.0023;
        flightSensitivity12 = -0.6589;
        flightSensitivity13 = 0.766;
        flightSensitivity14 = 0.136;
        oneHalfWingSpan = 23;
        achievedBankAngle = 238.15;
        weight_fuel_fraction = 177.97;

        //AOA VS DRAG
        double[] AOACoefficient = new double[] { 1, 1, 1, 1, 1, 1, 0.954, 0.951, 0.945, 1.007, 3.94, 3.215, 4.361 };
        // False, and this constructor loads no KOEFg, the same as in HarrierGR1.
        coefficientsAvailable = false;
        // This is higher than HarrierGR1's 84516.2. It is the factor applied to KOEFu below.
        thrust = 91188.6;
        // There are 28 entries, identical to HarrierGR1's lift array.
        double[] liftCoefficientArray = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.231, 0.193, 0.159, 0.13, 0.106, 0.085, 0.066, 0.05, 0d };
        double[] idrag_transonic = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 0 };
        double startSpeedDrag = 0;
        double stepSizeDrag = 0.1;
        double[] liftFactorArray = new double[] { 1, 1, 1, 1, 1, 1, 0.977, 0.94, 0.894, 0.894, 0.646, 0.646, 0.646 };
        double startSpeedLift = 0;
        double stepSizeLift = 0.1;
        double[] machArray = new double[] { 1.252, 1.237, 1.19, 1.111, 1, 0.985, 0.978, 0.963, 0.963, 0.96, 0.806, 0.701, 0.609 };
        // Only indices 24 to 26 differ from HarrierGR1, at 0.955, 0.934 and 0.911 against 0.947,
        // 0.927 and 0.904. Index 27 is still 0.
        double[] isa_k005Array = new double[] { 0.907, 0.913, 0.919, 0.925, 0.93, 0.934, 0.939, 0.943, 0.946, 0.949, 0.952, 0.955, 0.957, 0.958, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.96, 0.955, 0.934, 0.911, 0d };
        engineAltitudeCharacteristics = new Table1D();
        // engineAltitudeCharacteristics takes the isa array here, and no strat005 is created.
        engineAltitudeCharacteristics.Set(609.6, 0, isa_k005Array, false);
        vtolParameters = new Vector3D(36000d, 17368d, 32760d);

        //Cannons
        gunList = new string[] { "30MM_ADEN4" };
        // Two guns pair with two positions mirrored at x ±0.43.
        gunListCount = new int[] { 2 };
        gunListPos = new Vector3D[] { new Vector3D(-0.43, 1.76, -1.02), new Vector3D(0.43, 1.76, -1.02) };
        GUN_RPM = 260;

        //Wheel loads
        STR_WheelLoads = new Vector3D[] { new Vector3D(-3.68, -1.74, -0.18), new Vector3D(3.68, -1.74, -0.18) };

        // This call runs before the KOEF tables are set below.
        calcaoacoef();

        //Setting new coefficients
        KOEFa.Set(0.1, 0.0, AOACoefficient, false); //CD vs. AOA^2
        KOEFh.Set(stepSizeDrag, startSpeedDrag, liftFactorArray, false);
        KOEFhh.Set(stepSizeLift, startSpeedLift, machArray, false);
        KOEFk0.Set(609.6, 0.0, liftCoefficientArray, false); //CZ vs. AOA
        // KOEFu is the only drag table loaded here, and MultiplyValues follows Set so that thrust
        // scales the new values.
        KOEFu.Set(0.1, 0.0, idrag_transonic, false);
        KOEFu.MultiplyValues(thrust);

        // This call stays last, after all tables are loaded.
        coefficientAdapt();
    }
}
