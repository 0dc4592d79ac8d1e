/*
 * Builds the MiG29 fighter. The parameterless constructor assigns every inherited Aircraft field,
 * including identity, flight-model coefficients, engine tables, a six-station internal missile
 * loadout, a gun, radar and an aileron curve keyed on angle. It then loads and scales the tables
 * and calls FinishSetup(). The other two constructors chain to it with this(), so each runs the
 * full setup before storing its one extra argument.
 */
using ValleRa;
using ValleRa.Math;

public class MiG29 : Aircraft
{
    public MiG29()
    {
        shortName = "MiG-29A";
        name = "MiG-29 'Fulcrum-A'";
        made = ValleRa.Nation.Country.SOVIET;
        entered = 1983;
        left = 2009;
        introducedAGM = 4;
        reducedType = "MiG-29";
        hasNightVisionGoggles = true;
        altitudeChangeLoadRate = 1.8;
        propellantPercentage = 0.5;
        engineSpoolTime = 2;
        flapsTime = 4;
        approachSpeed = 180;
        cornerSpeed = 800;
        fuelConsumptionFactor = 0.77;
        alphaLimit = 21;
        minLoadFactor = 4;
        referenceLength = 9.7;
        description = "The MiG-29 is a tactical fighter replacing the MiG-21 and MiG-23.";
        emptyWeight = 10900;
        internalFuel = 3200;
        inertiaPitch = 83532;
        inertiaRoll = 24882.1;
        inertiaYaw = 123856.3;
        wingArea = 38;
        wingspan = 11.36;
        meanChord = 3.35;
        maxG = 9;
        maxIndicatedSpeed = 416.67;
        aspectRatio = 2.302;
        inletEfficiency = 0.98;
        grossWeight = 17000;
        pitchMomentZero = -0.055;
        liftSlope = 4.8933;
        zeroLiftDrag = 0.0118;
        pitchDamping = -27.0228;
        pitchStability = -3.3953;
        elevatorPower = -0.5097;
        sideForce = -0.0304;
        rollDamping = -0.3018;
        rollControl = 0.0142;
        yawStability = 0.0777;
        adverseYaw = 0.0014;
        yawDamping = -0.9412;
        oswaldEfficiency = 0.85;
        waveDragFactor = 0.13;
        stallAngle = 25.46;
        maxRollRate = 300;
        maxPitchRate = 200;
        sideSlipAngle = 2;

        // Holds 25 entries, the same as maxLiftMach and liftSlopeMach, and jumps from 0.992 to
        // 3.057 at the eleventh entry.
        double[] machInlet = new double[] { 1, 1, 1, 1, 1, 1, 0.971, 0.984, 0.993, 0.992, 3.057, 3.082, 3.114, 3.146, 3.041, 2.881, 2.725, 2.599, 2.498, 2.413, 2.342, 2.275, 2.216, 2.162, 2.113 };
        isInductionChangeFlatA = true;
        afterburnerThrust = 162780;
        militaryThrust = 98840;
        // Runs from 1 down to a closing 0 over 31 entries. It is loaded with 609.6 as the first
        // Set argument.
        double[] altitudeThrust = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227, 0.206, 0.187, 0.17, 0.155, 0.14,
            0.128, 0.116, 0.105, 0.096, 0 };
        // Both thrust arrays have 26 entries, one more than the Mach tables above, because each
        // ends in 0. For example, with afterburnerThrust at 162780, the entry 1.444 scales to
        // about 235054.3.
        double[] afterburnerThrustMach = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 0 };
        double[] militaryThrustMach = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 0 };

        double[] maxLiftMach = new double[] { 1, 1, 1, 1, 1, 0.999, 0.976, 0.947, 0.911, 0.911, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75, 0.75 };

        double[] liftSlopeMach = new double[] { 1.097, 1.091, 1.073, 1.043, 1, 0.994, 0.977, 0.953, 0.93, 0.936, 0.772, 0.733, 0.699, 0.669, 0.644, 0.626, 0.61, 0.596, 0.589, 0.578,
            0.573, 0.569, 0.565, 0.561, 0.561 };

        // The counts 4 and 2 total six, one per hardpoint. All six hardpoints are flagged internal
        // in isInternalHardpoint, in the same order.
        bombNames = new string[] { "AA-11", "AA-10A" };
        bombCounts = new int[] { 4, 2 };
        hardpoints = new Vector3D[] { new Vector3D(-3.73, -1.595, -0.322), new Vector3D(3.73, -1.595, -0.322), new Vector3D(-3.16, -1.125, -0.299), new Vector3D(3.16, -1.125, -0.299), new Vector3D(-2.51, -0.465, -0.41), new Vector3D(2.51, -0.465, -0.41) };
        isInternalHardpoint = new bool[] { true, true, true, true, true, true };

        gunNames = new string[] { "30MM_GSH301" };
        gunCounts = new int[] { 1 };
        ammoCount = 150;
        // There is a single gun entry, so gunNames, gunCounts and gunPositionsC each hold one
        // element. ammoCount supplies 150 rounds.
        gunPositionsC = new Vector3D[] { new Vector3D(-0.56, 4.98, 0.09) };

        radarName = "RLPK-29";
        radarRange = 68200;
        lookDownLevel = 2;
        avionicsLevel = 2;
        countermeasureLevel = 6;

        // This is built after stallAngle is assigned, so the second breakpoint reads 25.46 - 2 =
        // 23.46. Moving it above the stallAngle line would use whatever value the field held
        // before.
        fixedWingAngleAileron = new TablePair(new double[,] { { 12, 0 }, { stallAngle - 2, 1 } }, false);
        // The factor PI/180 turns the degree breakpoints 12 and 23.46 into about 0.2094 and 0.4095
        // radians, while the 0 and 1 beside them stay as they are.
        fixedWingAngleAileron.MultiplyScale(System.Math.PI / 180d);
        fixedWingAngleElevator = 2;

        wingtipPositions = new Vector3D[] { new Vector3D(-5.61, -2.73, 0.05), new Vector3D(5.61, -2.73, 0.05) };
        exhaustPositions = new Vector3D[] { new Vector3D(-0.84, -5.62, -0.14), new Vector3D(0.84, -5.62, -0.14) };

        // As in the other constructors, the tables are loaded only after this call and before
        // FinishSetup().
        CreateTables();
        inletTable.Set(0.1, 0, machInlet, false);
        maxLiftMachTable.Set(0.1, 0, maxLiftMach, false);
        liftSlopeMachTable.Set(0.1, 0, liftSlopeMach, false);
        altitudeThrustTable.Set(609.6, 0, altitudeThrust, false);
        afterburnerThrustTable.Set(0.1, 0, afterburnerThrustMach, false);
        afterburnerThrustTable.MultiplyValues(afterburnerThrust);
        militaryThrustTable.Set(0.1, 0, militaryThrustMach, false);
        militaryThrustTable.MultiplyValues(militaryThrust);
        paintSchemeIndex = -1;
        FinishSetup();
    }

    /// <summary>
    /// this() runs the whole parameterless setup, FinishSetup() included, before isGDY is stored.
    /// That means the setup sees the field's earlier value, not this argument.
    /// </summary>
    public MiG29(bool isGDY) : this()
    {
        this.isGDY = isGDY;
    }

    /// <summary>
    /// The same chaining applies here: overrideDamagePointSize is assigned only after FinishSetup()
    /// has already run.
    /// </summary>
    public MiG29(int overrideDamagePointSize) : this()
    {
        this.overrideDamagePointSize = overrideDamagePointSize;
    }
}
