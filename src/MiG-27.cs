/*
 * Sets up the MiG27 ground-attack aircraft in a single constructor, which MiG27AA also runs as its
 * base. Besides handling, aerodynamic and engine data, it assigns two internal missile stations,
 * rockets and a gun with their own position arrays, targeting and sensor settings, and a
 * density-based G-limit curve. Tables are loaded after CreateTables(), and thrust tables are
 * scaled by their absolute values. FinishSetup() is called at the end.
 */
using ValleRa;
using ValleRa.Math;

public class MiG27 : Aircraft
{
    public MiG27()
    {
        shortName = "MiG-27";
        name = "MiG-27 'Flogger-D'";
        made = ValleRa.Nation.Country.SOVIET;
        entered = 1975;
        left = 1989;
        introducedAGM = 2;
        reducedType = "MiG-23";
        hasWings = false;
        stickResponse = 30;
        pitchResponse = 8.5;
        propellantPercentage = 0.5;
        engineSpoolTime = 2;
        flapsTime = 4;
        approachSpeed = 240;
        cornerSpeed = 639;
        fuelConsumptionFactor = 0.95;
        alphaLimit = 22.5;
        minLoadFactor = 4.5;
        referenceLength = 9.35;
        description = "The MiG-27 is a dedicated ground-attack version of the MiG-23.";
        emptyWeight = 11908;
        internalFuel = 3970;
        inertiaPitch = 91131.6;
        inertiaRoll = 25487.5;
        inertiaYaw = 131476.2;
        wingArea = 35.3;
        wingspan = 11;
        meanChord = 3;
        maxG = 7;
        maxIndicatedSpeed = 375;
        aspectRatio = 1.7;
        inletEfficiency = 0.98;
        grossWeight = 16800;
        serviceCeiling = 14630.4;
        pitchMomentZero = -0.0218;
        liftSlope = 3.8061;
        zeroLiftDrag = 0.0152;
        pitchDamping = -19.5294;
        pitchStability = -2.8013;
        elevatorPower = -0.3353;
        sideForce = -0.0001;
        rollDamping = -0.25;
        rollControl = -0.0016;
        yawStability = 0.0167;
        adverseYaw = -0.0039;
        yawDamping = -0.5051;
        oswaldEfficiency = 0.702;
        waveDragFactor = 0.25;
        stallAngle = 22.79;
        maxRollRate = 145;
        maxPitchRate = 236.2;

        // Holds 19 entries, the same length as maxLiftMach and liftSlopeMach, with the jump up to
        // 1.877 at the eleventh entry.
        double[] machInlet = new double[] { 1, 1, 1, 1, 1, 1, 1.006, 1.022, 1.037, 0.981, 1.877, 1.646, 1.554, 1.502, 1.46, 1.435, 1.415, 1.399, 1.385 };
        isInductionChangeFlatA = true;
        afterburnerThrust = 122583.1;
        militaryThrust = 81395.2;
        // Falls from 1 to a final 0 over 31 entries. Past 0.277 it drops faster, for example 0.237
        // and then 0.203.
        double[] altitudeThrust = new double[] { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.237, 0.203, 0.174,
            0.148, 0.126, 0.106, 0.089, 0.074, 0.061, 0.05, 0.041, 0 };
        // Both thrust arrays hold 20 entries ending in 0. For example, with afterburnerThrust at
        // 122583.1, the entry 1.323 becomes about 162177.4 after scaling.
        double[] afterburnerThrustMach = new double[] { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 0 };
        double[] militaryThrustMach = new double[] { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.4, 2.443, 2.487, 2.53, 2.583, 0 };

        double[] maxLiftMach = new double[] { 1, 1, 1, 1, 1, 1, 1, 1, 0.974, 0.974, 0.902, 0.902, 0.902, 0.902, 0.902, 0.902, 0.902, 0.902, 0.902 };

        double[] liftSlopeMach = new double[] { 0.973, 0.974, 0.98, 0.988, 1, 1, 1, 0.995, 0.975, 0.965, 0.925, 0.822, 0.698, 0.698, 0.698, 0.698, 0.698, 0.698, 0.698 };

        bombNames = new string[] { "AS-10" };
        bombCounts = new int[] { 2 };
        // There is one AS-10 per station, since bombCounts totals two. isInternalHardpoint below
        // has one flag for each of these two points, in the same order.
        hardpoints = new Vector3D[] { new Vector3D(-1.47, 0.13, -0.044000000000000025), new Vector3D(1.47, 0.13, -0.044000000000000025) };
        isInternalHardpoint = new bool[] { true, true };

        // Rocket launch points go in hardpointsC rather than hardpoints, and the gun position goes
        // in gunPositionsC.
        hardpointsC = new Vector3D[] { new Vector3D(-0.7, 1.36, -0.76), new Vector3D(0.7, 1.36, -0.76) };
        rocketName = "Rocket_57mm";
        rocketCount = 32;
        rocketSpeed = 528;
        // gunNames and gunCounts are parallel arrays with one entry each here. ammoCount supplies
        // 260 rounds.
        gunNames = new string[] { "30MM_GSH630" };
        gunCounts = new int[] { 1 };
        gunPositionsC = new Vector3D[] { new Vector3D(0, 3.36, -0.57) };
        ammoCount = 260;

        avionicsLevel = 2;
        targetingRange = 40;
        countermeasureLevel = 3;
        sensorPosition = new Vector3D(-0.93, 0.3, 0.78);
        viewOffset = new Vector3D(-2.6, -5.05, 13.88);
        hasLaserRangefinder = true;
        // The four breakpoints form near steps: 1 up to 0.4, a drop to 0.48 by 0.41 that holds
        // until 0.8, then 0 from 0.81 on.
        gMaxRelAirDensityGraph = new TablePair(new double[,] { { 0.4, 1 }, { 0.41, 0.48 }, { 0.8, 0.48 }, { 0.81, 0 } }, false);
        velLAmax = 0.2;

        exhaustPositions = new Vector3D[] { new Vector3D(0, -6, 0), default };

        // Table loading stays after this call and before FinishSetup(). MiG27AA's constructor body
        // runs only after this whole sequence has finished.
        CreateTables();
        inletTable.Set(0.1, 0, machInlet, false);
        maxLiftMachTable.Set(0.1, 0, maxLiftMach, false);
        liftSlopeMachTable.Set(0.1, 0, liftSlopeMach, false);
        altitudeThrustTable.Set(609.6, 0, altitudeThrust, false);
        afterburnerThrustTable.Set(0.1, 0, afterburnerThrustMach, false);
        afterburnerThrustTable.MultiplyValues(afterburnerThrust);
        militaryThrustTable.Set(0.1, 0, militaryThrustMach, false);
        militaryThrustTable.MultiplyValues(militaryThrust);
        FinishSetup();
    }
}
