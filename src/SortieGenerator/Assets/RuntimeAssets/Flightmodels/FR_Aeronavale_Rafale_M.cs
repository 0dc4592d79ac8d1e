/*
 * Fills in the inherited Flightmodel fields for RafaleCFlightmodel in one parameterless
 * constructor. The steps run in a fixed order: scalar parameters first, then CalcTables, then
 * fixed rows for the roll, yaw, aileron lift, pitch and two pilot tables, and rwrResponseTables
 * last. The order matters because some values are derived from fields set earlier: dihedralEffect
 * comes from bwa, highAlphaTable from maxAlpha, and the two pilot rows are scaled by nwsRudderArea
 * and nwsMaxSpeed. The weapon arrays are read by index, so their lengths have to stay in step. The
 * seeded constructor runs this whole setup first and only then stores the seed.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Declares no fields of its own; every value the constructor assigns is an inherited Flightmodel
/// field.
/// </summary>
public class RafaleCFlightmodel : Flightmodel
{
    public RafaleCFlightmodel()
    {
        compatiblePayloadData = "RafaleC";
        name = "Rafale C";
        faction = Planes.factions.FRANCE;

        introductionDate = 2006;
        retirementDate = 2012;
        nationMod = 0;
        type1 = "Rafale";
        haveUpgradedVerticalStabs = true;
        minimumSonobuoyWidthReloadRate = 12;
        minimumFlareToThreatRatio = 1.5;
        flaresToDrop = 9;
        flareRejectionModifier = 0.5;
        minimumElectronicJammerWidthReloadRate = 10;
        electronicJammingSpikeWidth = 10;
        minimumElectronicJammingRangeAtHighReloadRate = 24500;
        electronicJammingPowerAllocationAzimuth = 270;
        isFlying = true;
        emptyWeight = 6111;
        maxThrottleFlightWeight = 0.78;
        maxClimbSpeed = 20;
        maxClimbAltitude = 4;
        maxExteriorStoresMach = 9.7;
        skinType = "loading_f16a";
        description = "The Rafale C is a multi-role version for the French Air Force.";

        noseSectionWeight = 9500;
        centerFuselageWeight = 4700;
        Ixx = 79966.6;
        Iyy = 19600.8;
        Izz = 109117;
        cwa = 45.7;
        sref = 10.8;
        bwa = 4.23;
        wingSpan = 11;
        Ar = 386.11;
        aduTaper = 1.8;
        leadingEdgeWingSweepAngle = 1.4;
        serviceCeiling = 19810;
        liftCurveSlope = 3.6428;
        zeroLiftDrag = 0.0181;
        dragDueToLift = 0.0101;
        pitchDamping = -2.7199;
        pitchAlphaRateDamping = -0.112;
        pitchStability = -0.4796;
        sideslipSideForce = -0.0073;
        rollDamping = -0.2235;
        yawStability = 0.0225;
        yawDueToRollRate = 0.035;
        rollDueToYawRate = 0.0044;
        yawDamping = -0.5976;
        // bwa is assigned above, so this gives -4.23 × 0.08 = -0.3384. Changing bwa later in the
        // constructor would not update it.
        dihedralEffect = -bwa * 0.08;
        maxAlpha = 29.32;
        approachSpeed = 266.24;
        takeoffSpeed = 199.26;
        landingGearCount = 3;

        problems = true;
        nwsRudderArea = 151242;
        nwsMaxSpeed = 100086.6;

        aileronYawDueToRoll = -0.0392;
        rudderRampDefaultYaw = 0.0282;

        // Has the same length as missSileStations. Its counts 4 + 4 add up to the eight entries of
        // the position, angle and flag arrays below.
        availableMissSiles = new string[2] { "MICA-IR", "MICA-EM" };
        missSileStations = new int[2] { 4, 4 };
        // Entries are filled in left/right pairs that share y and z and mirror x, e.g. index 0 at
        // x = -4.359 and index 1 at x = 4.359.
        wingPanelPositionsAsMissileNumbers = new Vector3D[8];
        wingPanelPositionsAsMissileNumbers[0] = (new Vector3D(-4.359, -2.192, -0.665));
        wingPanelPositionsAsMissileNumbers[1] = (new Vector3D(4.359, -2.192, -0.665));
        wingPanelPositionsAsMissileNumbers[2] = (new Vector3D(-5.52, -3.087, -0.308));
        wingPanelPositionsAsMissileNumbers[3] = (new Vector3D(5.52, -3.087, -0.308));
        wingPanelPositionsAsMissileNumbers[4] = (new Vector3D(-3.281, -1.565, -0.57));
        wingPanelPositionsAsMissileNumbers[5] = (new Vector3D(3.281, -1.565, -0.57));
        wingPanelPositionsAsMissileNumbers[6] = (new Vector3D(-1.349, -2.473, -0.473));
        wingPanelPositionsAsMissileNumbers[7] = (new Vector3D(1.349, -2.473, -0.473));
        // Holds one rotation per mounting position above, in the same order. Pair 2/3 turns by
        // +90/-90 and pair 6/7 by +40/-40 in the last component.
        wingPanelArrangement = new Angles3D[]
        {
            new Angles3D(0, 0, 0),
            new Angles3D(0, 0, 0),
            new Angles3D(0, -2, 90),
            new Angles3D(0, -2, -90),
            new Angles3D(0, 0, 0),
            new Angles3D(0, 0, 0),
            new Angles3D(-3.5, -1.5, 40),
            new Angles3D(3.5, -1.5, -40)
        };
        // Holds eight flags, one per position: the first six are true and indices 6 and 7 are
        // false.
        allowedMissilesOnParametersRenamed = new bool[]
        {
            true,
            true,
            true,
            true,
            true,
            true,
            false,
            false
        };

        // guns, cannonStations and wingGunPositions each hold a single entry here and are kept in
        // the same order.
        guns = new string[1] { "30MM_GIATM791" };

        cannonStations = new int[] { 1 };
        gunWeightReimbursementMode = 125;

        wingGunPositions = new Vector3D[1]
        {
            new Vector3D(1.415, 1.686, -0.149)
        };

        radarName = "RBE2";
        radarRange = 110000;
        radarTrackCount = 2;
        radarGuidanceChannels = 2;
        turretMaxRateOfTurn = 80;
        radarTargetLimit = 6;
        radarErrorFactor = 0.05;

        // Depends on maxAlpha already being set. The breakpoints are 10 and 29.32 - 2 = 27.32,
        // mapped to 0 and 1.
        highAlphaTable = new TablePair(new double[,] { { 10, 0 }, { maxAlpha - 2, 1 } }, false);
        // 0.017453292519943295 is π/180. If MultiplyScale rescales the breakpoints, 10 and 27.32
        // become about 0.1745 and 0.4768, i.e. degrees turned into radians.
        highAlphaTable.MultiplyScale(0.017453292519943295);
        highAlphaScale = 2;

        wingtipPositions = new Vector3D[2]
        {
            new Vector3D(-5.29, -3.22, -0.246),
            new Vector3D(5.2, -3.22, -0.246)
        };
        exhaustPositions = new Vector3D[2]
        {
            new Vector3D(-0.613, -6.25, 0.2),
            new Vector3D(0.613, -6.25, 0.2)
        };

        // Runs after every scalar above and before the row overrides below. rollTable and the
        // other tables are used without being created here, so they must exist by the time their
        // Set calls run.
        CalcTables();

        // Holds twenty values. If the first two arguments are the step and the start, they cover 0
        // to 1.9 in steps of 0.1. The yaw and aileron lift rows use the same layout.
        rollTable.Set(0.1, 0, new double[]
        {
            1,
            1,
            1,
            1,
            1,
            1,
            1.043,
            1.068,
            1.097,
            1.097,
            1.002,
            1.072,
            1.104,
            1.129,
            1.124,
            1.112,
            1.077,
            1.044,
            1.012,
            0.982
        }, false);
        yawTable.Set(0.1, 0, new double[] //yawTable
        {
            0.975,
            0.977,
            0.981,
            0.989,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            0.917,
            0.847,
            0.792,
            0.743,
            0.698,
            0.659
        }, false);
        aileronLiftTable.Set(0.1, 0, new double[] //aileronLiftTable
        {
            1.271,
            1.254,
            1.203,
            1.119,
            1,
            0.985,
            0.978,
            0.963,
            0.963,
            0.978,
            0.797,
            0.694,
            0.603,
            0.524,
            0.457,
            0.408,
            0.365,
            0.329,
            0.311,
            0.28
        }, false);
        // Holds thirty-five values on a 609.6 step. Read that way, the last nonzero entry 0.065
        // sits at 33 × 609.6 = 20116.8, past the 19810 serviceCeiling, and the final 0 sits at
        // 20726.4.
        pitchTable.Set(609.6, 0, new double[] //pitchTable
        {
            1,
            0.94,
            0.883,
            0.829,
            0.777,
            0.727,
            0.68,
            0.636,
            0.593,
            0.553,
            0.515,
            0.479,
            0.444,
            0.412,
            0.382,
            0.353,
            0.326,
            0.3,
            0.277,
            0.25,
            0.227,
            0.206,
            0.187,
            0.17,
            0.155,
            0.14,
            0.128,
            0.116,
            0.105,
            0.096,
            0.087,
            0.079,
            0.072,
            0.065,
            0.0000
        }, false);
        // Holds twenty-one values ending in 0, one more than the roll, yaw and aileron rows.
        cDPilot.Set(0.1, 0, new double[]
        {
            1,
            0.98,
            0.98,
            0.99,
            1.02,
            1.071,
            1.131,
            1.212,
            1.323,
            1.444,
            1.596,
            1.768,
            1.97,
            2.192,
            2.424,
            2.505,
            2.616,
            2.727,
            2.848,
            2.99,
            0.0000
        }, false);
        // Must follow the Set above, since it scales the row just stored, and nwsRudderArea must
        // be assigned first. The leading 1 becomes 151242 and the 2.99 entry becomes about
        // 452213.6.
        cDPilot.MultiplyValues(nwsRudderArea);
        cxPilot.Set(0.1, 0, new double[]
        {
            1,
            0.974,
            0.957,
            0.965,
            0.983,
            1.017,
            1.07,
            1.139,
            1.226,
            1.357,
            1.496,
            1.678,
            1.896,
            2.148,
            2.4,
            2.443,
            2.487,
            2.53,
            2.583,
            2.643,
            0.0000
        }, false);
        // Uses the same pattern with nwsMaxSpeed: 1 becomes 100086.6 and 2.4 becomes about
        // 240207.8.
        cxPilot.MultiplyValues(nwsMaxSpeed);

        // Called last, once every table holds its final values.
        rwrResponseTables();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the full setup, including rwrResponseTables,
    /// finishes before the seed is stored. fourMotionSeed is the only field this constructor
    /// changes.
    /// </summary>
    public RafaleCFlightmodel(int newSeed) : this()
    {
        fourMotionSeed = newSeed;
    }
}
