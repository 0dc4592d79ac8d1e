/*
 * Defines the MiG25P interceptor as an Aircraft subclass whose constructor fills in inherited
 * fields for identity, flight handling, aerodynamics and engine. It then sets a four-station
 * missile loadout, radar and effect positions. Per-Mach and per-altitude data stay in local arrays
 * until CreateTables() has run. They are then loaded with Set, and the two thrust tables are
 * scaled by militaryThrust and afterburnerThrust before FinishSetup() closes the constructor.
 */
using ValleRa;
using ValleRa.Math;

public class MiG25P : Aircraft
{
    public MiG25P()
    {
        shortName = "MiG-25P";
        name = "MiG-25P 'Foxbat-A'";
        made = ValleRa.Nation.Country.SOVIET_PVO;
        entered = 1972;
        left = 1979;
        introducedAGM = 2;
        reducedType = "MiG-25";
        hasNightVisionGoggles = true;
        stickResponse = 20;
        pitchResponse = 8;
        isInterceptor = true;
        interceptRange = 500;
        propellantPercentage = 0.5;
        engineSpoolTime = 2;
        flapsTime = 4;
        approachSpeed = 180;
        fuelConsumptionFactor = 1.25;
        alphaLimit = 24.5;
        minLoadFactor = 4.5;
        referenceLength = 12.5;
        description = "The MiG-25P with Mach 3 top speed is the world's fastest fighter to enter operational service.";
        emptyWeight = 20020;
        internalFuel = 14570;
        inertiaPitch = 418878.5;
        inertiaRoll = 50630.6;
        inertiaYaw = 460299.8;
        wingArea = 61.4;
        wingspan = 14.02;
        meanChord = 4.38;
        maxG = 4.5;
        maxIndicatedSpeed = 333.33;
        aspectRatio = 3.2;
        inletEfficiency = 0.98;
        grossWeight = 20700;
        serviceCeiling = 18897.6;
        pitchMomentZero = -0.019;
        liftSlope = 4.0944;
        zeroLiftDrag = 0.0185;
        pitchDamping = -19.362;
        pitchStability = -1.3653;
        elevatorPower = -0.7298;
        sideForce = -0.0008;
        rollDamping = -0.273;
        rollControl = 0.014;
        yawStability = 0.0547;
        adverseYaw = 0.0028;
        yawDamping = -0.9634;
        oswaldEfficiency = 0.76;
        waveDragFactor = 0.25;
        stallAngle = 21.37;
        maxRollRate = 134.91;
        maxPitchRate = 177.12;

        double[] machInlet = new double[] { 1, 1, 1, 1, 1, 1, 1.014, 1.028, 1.042, 1.042, 2.103, 1.982, 1.882, 1.848, 1.744, 1.643, 1.562, 1.493, 1.434, 1.383, 1.338, 1.288, 1.242, 1.201, 1.162, 1.145, 1.108 };
        isInductionChangeFlatA = true;
        afterburnerThrust = 200251.8;
        militaryThrust = 147099.8;
        // Starts at 1 and decreases to a closing 0 over 36 entries. It uses 609.6 instead of 0.1
        // as the first Set argument.
        double[] altitudeThrust = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.25, 0.227,
            0.206, 0.187, 0.17, 0.155, 0.14, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
        double[] afterburnerThrustMach = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475,
            3.545, 3.636, 3.717, 3.818, 0, 0, 0, 0, 0, 0, 0 };
        // Like the afterburner array, this is a list of multipliers that begins at 1. For example,
        // the tenth entry, 1.357, comes to about 199614.4 once it is multiplied by militaryThrust,
        // 147099.8, through MultiplyValues.
        double[] militaryThrustMach = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 2.209,
            1.991, 1.757, 1, 0.98, 0.98, 0.99, 1.02, 1.071, 0 };

        // Holds 1 for the first five entries, eases down through 0.988 to 0.916, then stays at
        // 0.891 for the last seventeen, 27 entries in total.
        double[] maxLiftMach = new double[] { 1, 1, 1, 1, 1, 0.988, 0.968, 0.945, 0.916, 0.916, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891, 0.891 };

        // Equals 1 at the fifth entry and ends with eight entries of 0.2, 34 in all. That is
        // longer than maxLiftMach, since each table receives its own array.
        double[] liftSlopeMach = new double[] { 1.205, 1.192, 1.153, 1.09, 1, 0.986, 0.976, 0.959, 0.952, 0.964, 0.937, 0.841, 0.757, 0.684, 0.623, 0.577, 0.538, 0.504, 0.487, 0.459,
            0.448, 0.437, 0.427, 0.417, 0.417, 0.417, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2 };

        // There are two missiles of each type, and the four together match the four hardpoints
        // below. Those hardpoints form two mirrored left-right pairs. No hardpointAngles are
        // assigned in this constructor.
        bombNames = new string[] { "AA-6B", "AA-6A" };
        bombCounts = new int[] { 2, 2 };
        hardpoints = new Vector3D[] { new Vector3D(-3.34, -1.04, -0.21), new Vector3D(3.34, -1.04, -0.21), new Vector3D(-4.55, -1.68, -0.31), new Vector3D(4.55, -1.68, -0.31) };

        radarName = "RP-25";
        radarRange = 42000;
        avionicsLevel = 2;

        wingtipPositions = new Vector3D[] { new Vector3D(-6.79, -3.35, 0.23), new Vector3D(6.79, -3.35, 0.23) };
        exhaustPositions = new Vector3D[] { new Vector3D(-0.7, -6, 0), new Vector3D(0.7, -6, 0) };

        // The table loading that follows must stay after this call, and FinishSetup() must stay as
        // the final step.
        CreateTables();
        inletTable.Set(0.1, 0, machInlet, false);
        maxLiftMachTable.Set(0.1, 0, maxLiftMach, false);
        liftSlopeMachTable.Set(0.1, 0, liftSlopeMach, false);
        altitudeThrustTable.Set(609.6, 0, altitudeThrust, false);
        afterburnerThrustTable.Set(0.1, 0, afterburnerThrustMach, false);
        // Scales the afterburner multipliers just loaded by Set, so these two calls keep this
        // order.
        afterburnerThrustTable.MultiplyValues(afterburnerThrust);
        militaryThrustTable.Set(0.1, 0, militaryThrustMach, false);
        militaryThrustTable.MultiplyValues(militaryThrust);
        FinishSetup();
    }
}
