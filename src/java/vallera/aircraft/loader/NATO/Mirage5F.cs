/// <summary>
/// Builds the data for a radar-less variant in the same way as Mirage5BA80, with its own masses,
/// coefficients and an AIM-9B pair. Mirage5F75 derives from this class, so this constructor runs
/// first whenever a Mirage5F75 is built. That includes configureDamageTable() and finishSetup(),
/// which therefore see the values assigned here. The arrays created here are later edited in place
/// by the subclass, so their sizes matter beyond this constructor.
/// </summary>
public class Mirage5F : ValleRa.AircraftData {
    public Mirage5F() {
        exclusiveGroup = "Mirage5F";
        displayName = "Mirage 5F";
        nation = ValleRa.Country.Nation.FRANCE;
        timeOfMaxOp = 1972;
        timeOfMinOp = 1974;
        unitsRoleInDemoMission = 2;
        speedbrake = true;
        familyName = "Mirage";
        radar = false;
        aiSkillFactor = 0.4d;
        mileStepFrom = 1d;
        hurryMultiplier = 2d;
        maxGLoadMaxFuel = 240;
        wingArea = 3003;
        mach = 1.01;
        machOpt = 21;
        ar = 4;
        gLimit = "loading_mirage5ba";
        structuralLoadFactor = 9.13;
        longDesc = "The Mirage 5F is a simplified strike-fighter version of " +
            "the Mirage with no radar.";
        emptyMass = 6586.3;
        internalFuelMass = 2655.9;
        clMaxFlapToe = 52475.7;
        alphaClMax = 6215.5;
        yawInertia = 58973.7;
        referenceArea = 34.84;
        span = 8.22;
        meanChord = 5.46;
        maxLoadFactor = 6.7;
        maxSpeedAtSeaLevel = 386.06;
        maxMach = 2.211;
        criticalMach = 0.98;
        serviceCeiling = 16093.4;
        maxMachMaxFuelAfterburner = 2.4858;
        machCdMach1 = 0.0134;
        clIncrDueToMachFactor = 0.0082;
        polarCoefficient0 = -7.926;
        alphaEndPointMultiplier = -0.2613;
        clsByMachSlope0 = -0.4218;
        clsByMachSlope1 = -0.0713;
        polarCoefficient1 = -0.1708;
        polarCoefficient2 = 0.0263;
        flapEffectivenessMultiplier = 0.3911;
        polarCoefficient3 = -0.0012;
        cmsByMachSlope0 = -1.4528;
        cmsByMachSlope1 = -1.0211;
        maxRateOfClimbAtSeaLevel = 27.58;
        maxRateOfClimbAtAlt = 248.5;
        maxClimbSpeed = 239.5;
        double[] dragFactors = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 1.005, 1.017, 1.029, 1.053, 1.065, 1.714, 1.68, 1.645
            , 1.627, 1.596, 1.564, 1.535, 1.508, 1.485, 1.464, 1.427, 1.391, 1.357};
        hasAfterburner = true;
        afterburnerThrust = 62760;
        dryThrust = 41973.4;
        // Twenty-nine entries. The sequence matches Mirage5BA80's table up to 0.14 but lacks its
        // 0.127, so the drop to 0 comes one entry sooner.
        double[] thrustFactors = new double[]{1d, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543
            , 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154
            , 0.14, 0d};
        // Loaded into clByFlaps and scaled by afterburnerThrust below, so the sixth entry 1.035
        // becomes about 64,957.
        double[] afterburnerFactors = new double[]{1d, 0.979, 0.972, 0.979, 1d, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734
            , 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 4.335, 4.571, 0d};
        // Loaded into dragByGear and scaled by dryThrust. The first entry, 1, therefore becomes
        // exactly 41,973.4.
        double[] dryFactors = new double[]{1d, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382
            , 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 1.849, 1.814, 0d};
        zeroLiftPitchMoment = -0.1746;
        zeroLiftDrag = 0.0128;
        double controlStart = 0d;
        double controlStep = 0.1;
        double[] controlFactors = new double[]{1.283, 1.266, 1.213, 1.124, 1d, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844
            , 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285};
        // Mirage5F75 replaces missileNames but keeps missileCounts, so this count of 2 ends up
        // paired with Matra550 in the subclass.
        missileNames = new string[] {
            $"AIM-9B",
        };
        missileCounts = new int[] {
            2,
        };
        // Created as two-element arrays. Mirage5F75 writes mountPoints[0..1] and mountAngles[0..1]
        // by index rather than replacing the arrays, so shrinking either would make the subclass
        // throw IndexOutOfRangeException.
        mountPoints = new ValleRa.Math.Vector3D[2];
        mountPoints[0] = new ValleRa.Math.Vector3D(-3.07, -2.28, -0.89);
        mountPoints[1] = new ValleRa.Math.Vector3D(+3.07, -2.28, -0.89);
        mountAngles = new ValleRa.Math.Angles3D[] {
            new ValleRa.Math.Angles3D(0, -3, 0),
            new ValleRa.Math.Angles3D(0, -3, 0),
        };
        gunNames = new string[] {
            $"30MM_DEFA552",
        };
        gunCounts = new int[] {
            2,
        };
        gunPositions = new ValleRa.Math.Vector3D[2];
        gunPositions[0] = new ValleRa.Math.Vector3D(-0.66, 2.35, -0.51);
        gunPositions[1] = new ValleRa.Math.Vector3D(+0.66, 2.35, -0.51);
        numGunRounds = 250;
        numParachutes = 2;
        wingTipPositions = new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(-4.02, -3.51, -0.48),
        new ValleRa.Math.Vector3D(+4.02, -3.51, -0.48),
        };
        exhaustPositions = new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(0, -6.09, -0),
        };
        // Runs after all scalars and positions are assigned and before any table is loaded.
        configureDamageTable();
        dragByMach.Set(0.1d, 0, dragFactors, false);
        controlEffectivenessByMach.Set(controlStep, controlStart, controlFactors, false);
        thrust.Set(609.6, 0.000000, thrustFactors, false);
        clByFlaps.Set(0.1d, 0, afterburnerFactors, false);
        clByFlaps.MultiplyValues(afterburnerThrust);
        dragByGear.Set(0.1d, 0, dryFactors, false);
        dragByGear.MultiplyValues(dryThrust);
        // For a Mirage5F75, this runs before the subclass constructor body. It therefore sees
        // AIM-9B and these mount positions, not the values the subclass assigns afterwards.
        finishSetup();
    }
}
