/// <summary>
/// Sets up one Fighter variant: the parameterless constructor assigns fixed figures to base-class
/// fields, including the gun and missile arrays, and then loads local tables into lookup graphs.
/// m_afterburnerThrust and m_militaryThrust are assigned first because the graph block passes them
/// to MultiplyValues. The graph calls run in the order CreateGraphs, Set, scaling, then
/// PostProcessGraphs. The bool overload reuses the whole setup through this() and only adds the
/// player flag.
/// </summary>
public class MiG_21PFM : ValleRa.Fighter
{
    public MiG_21PFM()
    {
        m_name = "MiG-21PFM";
        m_fullName = "MiG-21PFM 'Fishbed-F'";
        m_nation = ValleRa.Aircraft.Nation.SOVIET;
        m_deploymentYear = 1964;
        m_retirementYear = 1973;
        m_rating = 4;
        m_family = "MiG-21";
        m_isAimable = true;
        m_gearDrag = 0.4;
        m_engineSpoolUpTime = 2.0;
        m_engineSpoolDownTime = 2.0;
        m_maintenanceTime = 120.0;
        m_cost = 391.0;
        m_thrustEfficiency = 0.96;
        m_maxAngleOfAttack = 21.0;
        m_gearLoadFactor = 4.0;
        m_fuelConsumption = 7.54;
        m_description = "The MiG-21PFM is an improved version of the MiG-21PF with a gun pod.";
        m_takeoffMass = 5383.0;
        m_internalFuel = 2197.4;
        m_referenceLoadMass = 35206.4;
        m_emptyMass = 4867.9;
        m_normalLoadMass = 38642.7;
        m_wingArea = 23f;
        m_wingSpan = 7.15;
        m_negativeLoadFactor = 4.0;
        m_maxLoadFactor = 8.5;
        m_maxSeaLevelSpeed = 361.11;
        m_maxMach = 2.1;
        m_transonicFactor = 0.98;
        m_ceiling = 19000.0;
        m_combatCeiling = 14020.8;
        m_cm0 = -0.0486;
        m_cLAlpha = 3.2413;
        m_cd0 = 0.0173;
        m_cmq = -15.3311;
        m_cmAlpha = -1.5162;
        m_cyBeta = -0.7634;
        m_clBeta = -0.0534;
        m_clp = -0.1941;
        m_cnBeta = 0.0555;
        m_clr = 0.2439;
        m_cnp = 0.0085;
        m_cnr = -2.3823;
        m_inducedDragFactor = 0.617;
        m_flapLift = 0.15;
        m_maxStabilatorDeflection = 26.66;
        m_maxRollRate = 240.0;
        m_landingSpeed = 177.1;
        // The 22 entries run at step 0.1 from 0.0; index 10 (input 1.0) holds 1.945, almost double
        // the 1.023 before it.
        double[] elevatorByMach = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.012, 1.023, 1.023, 1.945, 2.062, 2.088, 2.116, 2.127, 2.113, 2.105, 2.096, 2.079, 2.05, 2.018, 1.987 };
        m_hasAfterburner = true;
        m_afterburnerThrust = 60556.1;
        m_militaryThrust = 38245.9;
        // The 35 entries run at step 609.6, so the 0.0 at index 34 falls at input 34 × 609.6 =
        // 20726.4.
        double[] thrustByAltitude = new double[] { 1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107, 0.092, 0.079, 0.067, 0.057, 0.049, 0.041, 0.034, 0.0 };
        double[] afterburnerByMach = new double[] { 1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
        double[] militaryByMach = new double[] { 1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0 };
        double aileronStart = 0.0;
        double aileronStep = 0.1;
        double[] aileronByMach = new double[] { 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 0.983, 0.963, 0.963, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809 };
        double rudderStart = 0.0;
        double rudderStep = 0.1;
        // Unlike the aileron and elevator tables, this one has 23 entries; it repeats 0.312 so
        // that the last point, at input 2.2, keeps the index-21 value.
        double[] rudderByMach = new double[] { 1.287, 1.269, 1.215, 1.126, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312, 0.312 };
        // The count of 2 equals the two mirrored pylons below.
        m_missileTypes = new string[] { "AA-2" };
        m_missileCounts = new int[] { 2 };
        m_missilePylons = new ValleRa.Math.Vector3D[2];
        m_missilePylons[0] = new ValleRa.Math.Vector3D(-2.1, -0.58, -0.55);
        m_missilePylons[1] = new ValleRa.Math.Vector3D(2.1, -0.58, -0.55);
        // The one gun type, its count of 1 and the single position below line up index for index.
        m_gunTypes = new string[] { "GP_GP9" };
        m_gunCounts = new int[] { 1 };
        m_isGunPod = true;
        m_gunPositions = new ValleRa.Math.Vector3D[1];
        m_gunPositions[0] = new ValleRa.Math.Vector3D(0, 1.88, -0.72);
        m_gunAmmo = 200;
        m_radarName = "RP-21M";
        m_radarRange = 8500.0;
        m_radarLevel = 1;
        m_wingTipPositions = new ValleRa.Math.Vector3D[2];
        m_wingTipPositions[0] = new ValleRa.Math.Vector3D(-3.63, -2.57, -0.18);
        m_wingTipPositions[1] = new ValleRa.Math.Vector3D(3.63, -2.57, -0.18);
        m_exhaustPositions = new ValleRa.Math.Vector3D[1];
        m_exhaustPositions[0] = new ValleRa.Math.Vector3D(0, -6.0, 0);

        CreateGraphs();
        m_elevatorGraph.Set(0.1, 0.0, elevatorByMach, false);
        m_aileronGraph.Set(aileronStep, aileronStart, aileronByMach, false);
        m_rudderGraph.Set(rudderStep, rudderStart, rudderByMach, false);
        m_thrustAltitudeGraph.Set(609.6, 0.0, thrustByAltitude, false);
        m_afterburnerMachGraph.Set(0.1, 0.0, afterburnerByMach, false);
        // This is applied after Set; if it multiplies each entry, index 4's 1.0 gives exactly
        // 60556.1 and index 21's 4.069 gives about 246402.8.
        m_afterburnerMachGraph.MultiplyValues(m_afterburnerThrust);
        m_militaryMachGraph.Set(0.1, 0.0, militaryByMach, false);
        m_militaryMachGraph.MultiplyValues(m_militaryThrust);

        // This follows the last scaling call, so it sees the final values in all six graphs.
        PostProcessGraphs();

    }

    /// <summary>
    /// Chains to the parameterless constructor, so every field and graph is built before m_isPlayer
    /// is assigned.
    /// </summary>
    public MiG_21PFM(bool isPlayer) : this()
    {
        m_isPlayer = isPlayer;

    }
}
