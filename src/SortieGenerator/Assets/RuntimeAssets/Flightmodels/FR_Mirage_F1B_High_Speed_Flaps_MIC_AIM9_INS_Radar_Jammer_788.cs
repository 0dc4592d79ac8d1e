/*
 * Fills in SeaHarrierFRS1Flightmodel in one constructor, in the same order as the other models:
 * scalar parameters, then CalcTables, then fixed roll, yaw, aileron lift, pitch and cxPilot rows,
 * with rwrResponseTables last. It sets isVstol and thrustVectorData, and mounts one missile type
 * on two stations and one gun type on two positions. It assigns none of highAlphaTable,
 * exhaustPositions, cDPilot or nwsRudderArea, and its table rows are shorter than the Rafale rows.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Unlike the Rafale classes, it has no constructor taking a seed, so fourMotionSeed is never
/// assigned here.
/// </summary>
public class SeaHarrierFRS1Flightmodel : Flightmodel
{
    public SeaHarrierFRS1Flightmodel()
    {
        compatiblePayloadData = "SeaHarrier1";
        name = "Sea Harrier FRS.1";
        faction = Planes.factions.ROYALNAVY;

        introductionDate = 1979;
        retirementDate = 1991;
        nationMod = 0;
        type1 = "Harrier";
        isNavalModel = true;
        isVstol = true;

        flaresToDrop = 8.5;
        flareRejectionModifier = 0.5;
        minimumElectronicJammerWidthReloadRate = 1;
        electronicJammingSpikeWidth = 2;

        electronicJammingPowerAllocationAzimuth = 150;

        emptyWeight = 698.6;

        maxThrottleFlightWeight = 0.6;

        maxClimbSpeed = 20;
        maxClimbAltitude = 4.0;
        maxExteriorStoresMach = 7.05;
        description = "The Sea Harrier FRS.1 is a navalised version of the V/STOL Harrier for the Royal Navy.";

        noseSectionWeight = 6185.4;
        centerFuselageWeight = 2295;
        Ixx = 34961.1;
        Iyy = 6755.1;
        Izz = 37924.5;
        cwa = 18.68;
        sref = 7.7;
        bwa = 2.57;
        wingSpan = 7.8;
        Ar = 308.7;
        aduTaper = 0.96;
        leadingEdgeWingSweepAngle = 0.96;
        serviceCeiling = 15544.8;
        liftAtZeroAlpha = 0.05;
        liftCurveSlope = 4.1489;
        zeroLiftDrag = 0.0227;
        dragDueToLift = 0.011;
        pitchDamping = -20.6619;
        pitchAlphaRateDamping = -1.0758;
        pitchStability = -0.834;
        sideslipSideForce = -0.0369;
        rollDamping = -0.2655;
        yawStability = 0.0209;
        yawDueToRollRate = 0.238;
        rollDueToYawRate = 0.0053;
        yawDamping = -2.2289;
        // bwa is set above, so this gives -2.57 × 0.15 = -0.3855. The Rafale models use 0.08 here
        // instead of 0.15.
        dihedralEffect = -bwa * 0.15;
        maxAlpha = 23;
        approachSpeed = 200;
        takeoffSpeed = 216.09;

        problems = false;
        nwsMaxSpeed = 95636.8;
        thrustVectorData = new Vector3D(36000, 17368, 32760);

        aileronYawDueToRoll = -0.1673;
        rudderRampDefaultYaw = 0.0126;

        // Holds one missile type with a station count of 2, matching the two mirrored positions
        // that follow.
        availableMissSiles = new string[1] { "AIM-9L" };
        missSileStations = new int[1] { 2 };
        wingPanelPositionsAsMissileNumbers = new Vector3D[2];
        wingPanelPositionsAsMissileNumbers[0] = (new Vector3D(-2.71, -0.56, -0.476));
        wingPanelPositionsAsMissileNumbers[1] = (new Vector3D(2.71, -0.56, -0.476));

        guns = new string[1] { "30MM_ADEN4" };

        // The count of 2 matches the two wingGunPositions, which mirror each other at x = ±0.43.
        cannonStations = new int[] { 2 };
        gunWeightReimbursementMode = 260;

        wingGunPositions = new Vector3D[2]
        {
            new Vector3D(-0.43, 1.76, -1.02),
            new Vector3D(0.43, 1.76, -1.02)
        };

        radarName = "Blue Fox";
        radarRange = 35188;
        radarGuidanceChannels = 2;

        wingtipPositions = new Vector3D[2]
        {
            new Vector3D(-3.68, -1.74, -0.18),
            new Vector3D(3.68, -1.74, -0.18)
        };

        CalcTables();

        // Holds thirteen values. On a 0.1 step from 0 they span 0 to 1.2, and the yaw and aileron
        // lift rows have the same length.
        rollTable.Set(0.1, 0, new double[]
        {
            1,
            1,
            1,
            1,
            1,
            1,
            0.953,
            0.951,
            0.944,
            0.944,
            5.761,
            6.040,
            6.175
        }, false);

        yawTable.Set(0.1, 0, new double[] //yawTable
        {
            1,
            1,
            1,
            1,
            1,
            1,
            1,
            0.975,
            0.928,
            0.928,
            0.668,
            0.668,
            0.668
        }, false);

        aileronLiftTable.Set(0.1, 0, new double[] //aileronLiftTable
        {
            1.252,
            1.237,
            1.190,
            1.111,
            1,
            0.985,
            0.978,
            0.963,
            0.963,
            0.978,
            0.806,
            0.701,
            0.609
        }, false);

        // Holds twenty-eight values. On a 609.6 step the last nonzero entry 0.128 sits at 26 ×
        // 609.6 = 15849.6.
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
            0
        }, false);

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
            0
        }, false);
        // nwsMaxSpeed is set above to 95636.8, so the 1.496 entry becomes about 143072.6. This is
        // the only pilot row scaled in this class.
        cxPilot.MultiplyValues(nwsMaxSpeed);

        // Runs once all tables hold their final values.
        rwrResponseTables();
    }
}
