/*
 * Sets up Su11Flightmodel in one constructor. It assigns scalar parameters and two altitude tables
 * that it creates itself, then missile and radar data, then CalcTables, then fixed roll, yaw,
 * aileron lift, pitch and pilot rows, with rwrResponseTables last. Unlike the other models here,
 * it sets combatCeiling, flap factors, strSearchRadius, altitudePerformanceTable and strat005. It
 * leaves dragDueToLift and dihedralEffect unassigned. The pilot rows are scaled by nwsRudderArea
 * and nwsMaxSpeed after they are stored, so both values must be set before those calls.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// No seeded constructor is declared, so fourMotionSeed is never assigned in this class.
/// </summary>
public class Su11Flightmodel : Flightmodel
{
    public Su11Flightmodel()
    {
        compatiblePayloadData = "Su-11";
        name = "Su-11 'Fishpot-C'";
        faction = Planes.factions.SOVIET_PVO;

        introductionDate = 1964;
        retirementDate = 1968;
        nationMod = 1;
        type1 = "Su-9";
        isUpgradedVersion = true;

        haveUpgradedVerticalStabs = true;
        flareEffectiveness = 0.9;
        flaresToDrop = 7;

        strSearchRadiusDueToHeight = true;
        strSearchRadius = 400;

        flareRejectionModifier = 0.5;

        minimumElectronicJammerWidthReloadRate = 1;

        electronicJammingSpikeWidth = 2;

        minimumElectronicJammingRangeAtHighReloadRate = 13500;

        electronicJammingPowerAllocationAzimuth = 120;

        emptyWeight = 995.2;

        maxThrottleFlightWeight = 0.97;

        maxClimbSpeed = 23.5;
        maxClimbAltitude = 4.5;
        maxExteriorStoresMach = 9.26;
        description = "The Su-11 is an improved version of the Su-9 with more powerful radar.";

        noseSectionWeight = 8562;
        centerFuselageWeight = 3134.4;
        Ixx = 103394.7;
        Iyy = 11926.9;
        Izz = 103309.1;
        cwa = 34;
        sref = 8.43;
        bwa = 4.03;
        wingSpan = 6.5;
        Ar = 305.56;
        aduTaper = 2.2;
        leadingEdgeWingSweepAngle = 0.957;
        serviceCeiling = 17000;
        // 13411.2 equals 22 × 609.6, the spot of the last nonzero strat005 entry when that table
        // is read on its 609.6 step from 0.
        combatCeiling = 13411.2;
        liftAtZeroAlpha = -0.0282;
        liftCurveSlope = 3.3961;
        zeroLiftDrag = 0.0205;
        pitchDamping = -29.0002;
        pitchAlphaRateDamping = -4.6549;
        pitchStability = -0.4974;
        sideslipSideForce = -0.0601;
        rollDamping = -0.1985;
        yawStability = 0.0452;
        yawDueToRollRate = 0.2164;
        rollDueToYawRate = -0.0069;
        yawDamping = -2.3153;
        flapLiftFactor = 0.627;
        flapDragFactor = 0.28;
        maxAlpha = 25.8;
        approachSpeed = 159.73;
        takeoffSpeed = 193.13;

        problems = true;
        nwsRudderArea = 99232.6;
        nwsMaxSpeed = 61208.6;

        // Created with new Table1D before Set is called. Its thirty-one values peak at 2.200 at
        // index 18 (10972.8 on the 609.6 step) and fall to 0 at index 30 (18288).
        altitudePerformanceTable = new Table1D();
        altitudePerformanceTable.Set(609.6, 0, new double[]
        {
            0.898,
            0.902,
            0.914,
            0.934,
            0.962,
            0.999,
            1.043,
            1.095,
            1.155,
            1.224,
            1.300,
            1.384,
            1.477,
            1.577,
            1.686,
            1.802,
            1.927,
            2.059,
            2.200,
            2.195,
            2.182,
            2.159,
            2.128,
            2.087,
            2.038,
            1.979,
            1.912,
            1.835,
            1.750,
            1.162,
            0
        }, false);
        // Also holds thirty-one values, but every entry from index 23 (14020.8) onward is 0, so it
        // ends earlier than the table above.
        strat005 = new Table1D();
        strat005.Set(609.6, 0, new double[]
        {
            0.895,
            0.902,
            0.910,
            0.916,
            0.922,
            0.928,
            0.936,
            0.944,
            0.950,
            0.953,
            0.954,
            0.953,
            0.957,
            0.957,
            0.956,
            0.956,
            0.957,
            0.953,
            0.954,
            0.940,
            0.925,
            0.907,
            0.836,
            0,
            0,
            0,
            0,
            0,
            0,
            0,
            0
        }, false);

        // Each missile type gets a station count of 1, and the two counts match the two mirrored
        // positions below.
        availableMissSiles = new string[2] { "AA-3A", "AA-3B" };
        missSileStations = new int[2] { 1, 1 };
        wingPanelPositionsAsMissileNumbers = new Vector3D[2];
        wingPanelPositionsAsMissileNumbers[0] = (new Vector3D(-2.898, -0.442, -0.794));
        wingPanelPositionsAsMissileNumbers[1] = (new Vector3D(2.898, -0.442, -0.794));

        radarName = "RP-11";
        radarRange = 15000;
        radarGuidanceChannels = 1;

        wingtipPositions = new Vector3D[2]
        {
            new Vector3D(-4.16, -2.98, -0.22),
            new Vector3D(4.16, -2.98, -0.22)
        };
        // Holds a single exhaust at x = 0, where the Rafale models list a mirrored pair.
        exhaustPositions = new Vector3D[1]
        {
            new Vector3D(-0.0, -6.13, -0.03)
        };

        // Called once every scalar and both altitude tables are assigned, and before the row
        // overrides below.
        CalcTables();

        // Holds twenty-four values. On a 0.1 step from 0 they run to 2.3, and the yaw and aileron
        // lift rows match that length.
        rollTable.Set(0.1, 0, new double[]
        {
            1,
            1,
            1,
            1,
            1,
            1,
            1.017,
            1.034,
            1.051,
            1.051,
            1.38,
            1.461,
            1.485,
            1.498,
            1.509,
            1.498,
            1.489,
            1.482,
            1.476,
            1.470,
            1.464,
            1.429,
            1.396,
            1.366
        }, false);

        yawTable.Set(0.1, 0, new double[] //yawTable
        {
            1,
            1,
            1,
            1,
            1,
            1,
            0.996,
            0.981,
            0.963,
            0.963,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863,
            0.863
        }, false);

        // Holds the same twenty-four entries, written five to a line.
        aileronLiftTable.Set(0.1, 0, new double[] //aileronLiftTable
        {
            1.291,1.273,1.218,1.127,1,
            0.985,0.978,0.963,0.963,0.978,
            0.970,0.844,0.733,0.637,0.556,
            0.496,0.444,0.400,0.378,0.341,
            0.326,0.312,0.298,0.285
        }, false);

        // Holds thirty-one values like the altitude tables. The last nonzero 0.064 falls at 29 ×
        // 609.6 = 17678.4, past the 17000 serviceCeiling.
        pitchTable.Set(609.6, 0, new double[] //pitchTable
        {
            1,
            0.952,
            0.906,
            0.86,
            0.816,
            0.773,
            0.731,
            0.691,
            0.652,
            0.614,
            0.578,
            0.543,
            0.509,
            0.477,
            0.446,
            0.416,
            0.388,
            0.361,
            0.335,
            0.291,
            0.253,
            0.219,
            0.19,
            0.164,
            0.142,
            0.122,
            0.104,
            0.089,
            0.076,
            0.064,
            0
        }, false);

        // Holds twenty-five values ending in 0. The scaling below turns the 4.571 entry into about
        // 453592.2.
        cDPilot.Set(0.1, 0, new double[]
        {
            1,
            0.979,
            0.972,
            0.979,
            1,
            1.035,
            1.084,
            1.149,
            1.230,
            1.329,
            1.448,
            1.581,
            1.734,
            1.908,
            2.105,
            2.328,
            2.579,
            2.859,
            3.170,
            3.480,
            3.782,
            4.069,
            4.335,
            4.571,
            0
        }, false);
        // Must come after the Set above and after nwsRudderArea is assigned. The first entry
        // becomes 99232.6.
        cDPilot.MultiplyValues(nwsRudderArea);

        // Rises to 1.098 at index 8, drops to 0.967 and 0.615, then climbs again. On a 0.1 step
        // that drop lies between 0.8 and 1.0.
        cxPilot.Set(0.1, 0, new double[]
        {
            1,
            0.968,
            0.952,
            0.948,
            0.955,
            0.975,
            1.006,
            1.046,
            1.098,
            0.967,
            0.615,
            0.652,
            0.691,
            0.732,
            0.772,
            0.813,
            0.850,
            0.885,
            0.914,
            0.934,
            0.945,
            0.942,
            0.924,
            0.907,
            0
        }, false);
        // With nwsMaxSpeed at 61208.6, the 0.615 entry becomes about 37643.3.
        cxPilot.MultiplyValues(nwsMaxSpeed);

        // Last step, once every table holds its final values.
        rwrResponseTables();
    }
}
