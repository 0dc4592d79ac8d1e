/// <summary>
/// Builds a non-afterburning fighter's data. Alongside the usual drag, control and thrust tables it
/// fills liftSlopeByMach, but it never touches clByFlaps or afterburnerThrust. It carries guns
/// only, with no missile names, counts or mount points. The same order as the other aircraft
/// applies: scalar fields, then configureDamageTable(), then the tables, then finishSetup().
/// </summary>
public class MystereIVA : ValleRa.AircraftData {
    public MystereIVA() {
        exclusiveGroup = "MystereIVA";
        displayName = "Mystère IVA";
        nation = ValleRa.Country.Nation.FRANCE;
        timeOfMaxOp = 1955;
        timeOfMinOp = 1965;
        unitsRoleInDemoMission = 2;
        familyName = "Mystere";
        aiSkillFactor = 0.2d;
        mileStepFrom = 2d;
        hurryMultiplier = 2d;
        maxGLoadMaxFuel = 120;
        wingArea = 990;
        mach = 1.16;
        machOpt = 20.5;
        ar = 4;
        gLimit = "loading_mystere";
        structuralLoadFactor = 7.55;
        longDesc = "The Mystère IVA is a French transonic fighter-bomber.";
        emptyMass = 5874.1;
        internalFuelMass = 1660;
        clMaxFlapToe = 22967.7;
        alphaClMax = 13575;
        yawInertia = 30698;
        referenceArea = 32.01;
        span = 11.12;
        meanChord = 3.06;
        maxLoadFactor = 7.33;
        maxSpeedAtSeaLevel = 308.85;
        maxMach = 0.94;
        // Copies maxMach from the line above, so both are 0.94. Moving this above that assignment
        // would copy whatever maxMach held earlier.
        criticalMach = maxMach;
        serviceCeiling = 15240;
        maxMachMaxFuelAfterburner = 4.3391;
        machCdMach1 = 0.0157;
        clIncrDueToMachFactor = 0.0112;
        polarCoefficient0 = -9.0991;
        alphaEndPointMultiplier = -2.7432;
        clsByMachSlope0 = -0.6311;
        clsByMachSlope1 = -0.0692;
        polarCoefficient1 = -0.3099;
        polarCoefficient2 = 0.0202;
        flapEffectivenessMultiplier = 0.1569;
        polarCoefficient3 = -0.0153;
        cmsByMachSlope0 = -0.3843;
        cmsByMachSlope1 = -0.5495;
        maxRateOfClimbAtSeaLevel = 20.56;
        maxRateOfClimbAtAlt = 180.68;
        maxClimbSpeed = 180.16;
        // Thirteen entries. The last two, 6.533 and 6.753, are several times larger than the rest.
        double[] dragFactors = new double[]{1d, 1d, 1d, 1d, 1d, 1d, 0.983, 0.993, 1.001, 1.023, 1.398, 6.533, 6.753};
        // With hasAfterburner false, afterburnerThrust is never assigned and no afterburner table
        // is built in this constructor.
        hasAfterburner = false;
        dryThrust = 34318;
        // Twenty-seven entries ending in 0, stopping at 0.17 before the zero.
        double[] thrustFactors = new double[]{1d, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543
            , 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17
            , 0d};
        // Twelve entries ending in 0. It is scaled by dryThrust in dragByGear, so the second entry
        // 0.968 becomes about 33,220.
        double[] dryFactors = new double[]{1d, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 0d};
        zeroLiftPitchMoment = -0.206;
        // liftStart and liftStep feed liftSlopeByMach.Set. Its 13 entries match the 13 in the drag
        // and control tables.
        double liftStart = 0d;
        double liftStep = 0.1;
        double[] liftFactors = new double[]{1d, 1d, 1d, 1d, 1d, 0.994, 0.976, 0.953, 0.926, 0.894, 0.864, 0.733, 0.733};
        zeroLiftDrag = 0.0302;
        double controlStart = 0d;
        double controlStep = 0.1;
        double[] controlFactors = new double[]{1.256, 1.24, 1.192, 1.113, 1d, 0.985, 0.978, 0.963, 0.963, 0.978, 0.513, 0.446, 0.388};
        gunNames = new string[] {
            $"30MM_DEFA552",
        };
        gunCounts = new int[] {
            2,
        };
        gunPositions = new ValleRa.Math.Vector3D[2];
        gunPositions[0] = new ValleRa.Math.Vector3D(-0.5, 3.23, -0.52);
        gunPositions[1] = new ValleRa.Math.Vector3D(+0.5, 3.23, -0.52);
        // No missile arrays are assigned, so these two mirrored guns are the only weapons set
        // here.
        numGunRounds = 300;
        wingTipPositions = new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(-5.47, -3.04, -0.48),
        new ValleRa.Math.Vector3D(+5.47, -3.04, -0.48),
        };
        exhaustPositions = new ValleRa.Math.Vector3D[]{ 
        new ValleRa.Math.Vector3D(0, -6.1, -0),
        };
        configureDamageTable();
        dragByMach.Set(0.1d, 0, dragFactors, false);
        liftSlopeByMach.Set(liftStep, liftStart, liftFactors, false);
        controlEffectivenessByMach.Set(controlStep, controlStart, controlFactors, false);
        thrust.Set(609.6, 0.000000, thrustFactors, false);
        dragByGear.Set(0.1d, 0, dryFactors, false);
        dragByGear.MultiplyValues(dryThrust);
        // Last step, after every field and table above is assigned.
        finishSetup();
    }
}
