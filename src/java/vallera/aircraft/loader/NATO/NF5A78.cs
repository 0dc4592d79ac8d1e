/// <summary>
/// Builds a later variant of the NF-5A as a separate class rather than a subclass of NF5A, so it
/// repeats every assignment in full. Most values match NF5A. It differs in mass, inertia and a few
/// coefficients, adds speedbrake, smoke and parachute settings, swaps AIM-9B for AIM-9N, and has
/// slightly different lift, thrust and altitude-scale tables. Construction order is the same:
/// scalars and positions, then configureDamageTable(), then the tables with two thrust scalings,
/// then finishSetup().
/// </summary>
public class NF5A78 : ValleRa.AircraftData {
    public NF5A78() {
        exclusiveGroup = "NF-5A_78";
        displayName = "NF-5A Freedom Fighter";
        nation = ValleRa.Country.Nation.NETHERLANDS;
        timeOfMaxOp = 1978;
        timeOfMinOp = 1985;
        unitsRoleInDemoMission = 1;
        familyName = "F-5";
        maxTrimAngle = 12;
        trimRate = 1;
        aiSkillFactor = 0.5d;
        mileStepFrom = 2d;
        hurryMultiplier = 4d;
        maxGLoadMaxFuel = 150;
        wingArea = 1326.9;
        mach = 0.96;
        machOpt = 19;
        ar = 4;
        // speedbrake, smokeOil and dynamicsName are assigned here but not in NF5A. dynamicsName is
        // "NF-5A" while exclusiveGroup is "NF-5A_78".
        speedbrake = true;
        smokeOil = true;
        dynamicsName = "NF-5A";
        structuralLoadFactor = 8.83;
        longDesc = "The NF-5A in 1978 is upgraded with RWR and decoy dispensers.";
        // Heavier than NF5A's 4100, and clMaxFlapToe, alphaClMax and yawInertia are all larger
        // too.
        emptyMass = 4324.7;
        internalFuelMass = 1763.6;
        clMaxFlapToe = 38779.8;
        alphaClMax = 5687;
        yawInertia = 43952.1;
        referenceArea = 15.79;
        span = 7.86;
        meanChord = 2.01;
        maxLoadFactor = 7.33;
        maxSpeedAtSeaLevel = 365.47;
        maxMach = 1.4;
        criticalMach = 0.941;
        serviceCeiling = 15500;
        cruiseAltitude = 14020.8;
        // Differs from NF5A's -0.041, as do polarCoefficient0 and cmsByMachSlope0 below.
        maneuverFlapCoefficient = -0.0432;
        maxMachMaxFuelAfterburner = 5.9329;
        machCdMach1 = 0.0175;
        polarCoefficient0 = -50.8992;
        alphaEndPointMultiplier = -6.2348;
        clsByMachSlope0 = -1.252;
        clsByMachSlope1 = -0.1558;
        polarCoefficient1 = -0.3461;
        polarCoefficient2 = 0.1102;
        flapEffectivenessMultiplier = 0.3529;
        polarCoefficient3 = 0.0318;
        cmsByMachSlope0 = -3.3237;
        maneuverFlapFactor = 0.614;
        maneuverFlapStep = 0.2d;
        // 19.54 here against 22.54 in NF5A, while the value at altitude stays 232.05.
        maxRateOfClimbAtSeaLevel = 19.54;
        maxRateOfClimbAtAlt = 232.05;
        maxClimbSpeed = 177.12;
        engineCount = 2d;
        double[] dragFactors = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 1.014, 1.03, 1.048, 1.054, 2.571, 0.699, 2.629, 2.401
            , 2.244, 2.133};
        hasAfterburner = true;
        afterburnerThrust = 38255.4;
        dryThrust = 26022.6;
        // Identical to NF5A's table except the fourth and fifth entries, 0.562 and 0.681 instead
        // of 0.561 and 0.68.
        double[] thrustFactors = new double[]{1d, 0.913, 0.72, 0.562, 0.681, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543
            , 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.294, 0.259, 0.227, 0.2, 0.175, 0.154, 0.135
            , 0.118, 0.103, 0d};
        double[] afterburnerFactors = new double[]{1d, 0.979, 0.972, 0.979, 1d, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734
            , 1.908, 2.105, 2.328, 0d};
        double[] dryFactors = new double[]{1d, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.005, 0.739, 0.783
            , 0.829, 0.878, 0.927, 0.976, 0d};
        double liftStart = 0d;
        double liftStep = 0.1;
        // Slightly higher than NF5A's values from the sixth entry on, ending in six entries of
        // 0.677 instead of 0.674.
        double[] liftFactors = new double[]{1d, 1d, 1d, 1d, 1d, 0.986, 0.962, 0.932, 0.896, 0.896, 0.677, 0.677, 0.677, 0.677
            , 0.677, 0.677};
        double controlStart = 0d;
        double controlStep = 0.1;
        double[] controlFactors = new double[]{1.249, 1.234, 1.187, 1.11, 1d, 0.985, 0.978, 0.963, 0.963, 0.918, 0.792, 0.689
            , 0.598, 0.52, 0.454};
        // Twenty-nine entries. It matches NF5A up to the six 1.4 values, then falls faster, to
        // 1.193, 0.985, 0.958 and 0.917, before the final 0.
        double[] afterburnerScaleFactors = new double[]{1.074, 1.082, 1.091, 1.101, 1.112, 1.124, 1.138, 1.152, 1.168, 1.185, 1.203
            , 1.223, 1.244, 1.266, 1.29, 1.315, 1.342, 1.37, 1.4d, 1.4d, 1.4d, 1.4d, 1.4d, 1.4d, 1.193, 0.985, 0.958
            , 0.917, 0d};
        afterburnerScaleByAltitude = new ValleRa.Math.Table1D();
        afterburnerScaleByAltitude.Set(609.6, 0.000000, afterburnerScaleFactors, false);
        // Twenty-nine entries, the last five 0, so its length and spacing match thrustFactors and
        // the afterburner scale table.
        double[] dryScaleFactors = new double[]{0.924, 0.926, 0.927, 0.929, 0.929, 0.932, 0.932, 0.933, 0.935, 0.937, 0.936
            , 0.939, 0.94, 0.941, 0.94, 0.94, 0.941, 0.939, 0.938, 0.933, 0.927, 0.918, 0.91, 0.89, 0d, 0d, 0d, 0d
            , 0d};
        dryScaleByAltitude = new ValleRa.Math.Table1D();
        dryScaleByAltitude.Set(609.6, 0.000000, dryScaleFactors, false);
        // Single missile name paired with the count of 2 in missileCounts, on the same two
        // mirrored mounts as NF5A.
        missileNames = new string[] {
            $"AIM-9N",
        };
        missileCounts = new int[] {
            2,
        };
        mountPoints = new ValleRa.Math.Vector3D[2];
        mountPoints[0] = new ValleRa.Math.Vector3D(-4.076, -0.961, -0.213);
        mountPoints[1] = new ValleRa.Math.Vector3D(+4.076, -0.961, -0.213);
        mountAngles = new ValleRa.Math.Angles3D[] {
            new ValleRa.Math.Angles3D(0, -1, 90),
            new ValleRa.Math.Angles3D(0, -1, -90),
        };
        gunNames = new string[] {
            $"20MM_M39",
        };
        gunCounts = new int[] {
            2,
        };
        gunPositions = new ValleRa.Math.Vector3D[2];
        gunPositions[0] = new ValleRa.Math.Vector3D(-0.28, 6.16, 0.19);
        gunPositions[1] = new ValleRa.Math.Vector3D(+0.28, 6.16, 0.19);
        numGunRounds = 560;
        // numParachutes and parachuteSpeed are assigned here, while NF5A assigns neither.
        numParachutes = 2;
        parachuteSpeed = 6;
        leadingEdgeFlapRatio = 0.6;
        double[,] table2;
        // Same two rows as NF5A's table1, converted with the same π/180 factor below.
        table2= new double[,] {
        { 13.5, 0 },
        { 14.5, 1 },
        };
        flapScheduleByAlpha = new ValleRa.Math.TablePair(table2, false);
        flapScheduleByAlpha.MultiplyScale(System.Math.PI / 180);
        flapScheduleRate = 2;
        wingTipPositions = new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(-3.9, -0.77, -0.2),
        new ValleRa.Math.Vector3D(+3.9, -0.77, -0.2),
        };
        exhaustPositions= new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(-0.28, -6.176, 0.227),
        new ValleRa.Math.Vector3D(+0.28, -6.176, 0.227),
        };
        hasManeuverFlaps = true;
        configureDamageTable();
        dragByMach.Set(0.1d, 0, dragFactors, false);
        liftSlopeByMach.Set(liftStep, liftStart, liftFactors, false);
        controlEffectivenessByMach.Set(controlStep, controlStart, controlFactors, false);
        thrust.Set(609.6, 0.000000, thrustFactors, false);
        clByFlaps.Set(0.1d, 0, afterburnerFactors, false);
        // The second afterburner entry, 0.979, becomes about 37,452 after this scaling.
        clByFlaps.MultiplyValues(afterburnerThrust);
        dragByGear.Set(0.1d, 0, dryFactors, false);
        // The second dry entry, 0.968, becomes about 25,190 after this scaling.
        dragByGear.MultiplyValues(dryThrust);
        // Last call, made after both scale tables and all tables above are loaded.
        finishSetup();
    }
}
