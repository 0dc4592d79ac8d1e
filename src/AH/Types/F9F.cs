/*
 * Builds the F9F-8 Cougar flight model and a 1956 variant by assigning constants and lookup arrays
 * to inherited FixedWingSupport fields. The base model has no afterburner, so only CD0_00 and
 * CD0_02 are filled after CreateTables(), with CD0_02 scaled by VneI, and Init() runs last. F9F_56
 * runs the F9F constructor first, then overrides identity, refuelling and weapon fields and calls
 * Reinit().
 */
using ValleRa;
using ValleRa.Math;

public class F9F : FixedWingSupport
{
    public F9F() {
        FlightModelId = "F9F8";
        Name = "F9F-8 Cougar";
        Nation = ValleRa.Enums.Nation.USN;
        EntryYear = 1954;
        RetirementYear = 1956;
        Rank = 3;
        DefaultWingName = "F9F";
        // Unlike the F-100 models, this one sets HasMachCorrection and an explicit WingLoading.
        HasMachCorrection = true;
        WingLoading = 17;
        RefuelDrogueLength = 1.1;
        AlphaStallMaximum = 0.2;
        AlphaStick = 1;
        AlphaMaximumNeg = 2;
        AirbrakeMax = 210;
        HasAutopilot = true;
        Length = 925.3;
        FuelWingMass = 0.82;
        GForceLimitMax = 20;
        CLiftRoll2 = 4;
        EntryCost = 7.291;
        Description = "The F9F-8 is a swept-wing version of the F9F Panther.";
        EmptyWeight = 5382.4;
        InternalFuelMaximum = 3278.8;
        InertiaX = 32095.3;
        InertiaY = 7869.1;
        InertiaZ = 49668.8;
        WingArea = 31.31;
        WingSpan = 10.52;
        WingChord = 2.98;
        TailArea = 7;
        SpeedLimit = 288.77;
        LiftMaximum = 0.894;
        LiftWingMaximum = 0.894;
        Ceiling = 13716;
        CLift0 = -0.0208;
        CLiftAlpha = 4.2699;
        CDrag0 = 0.0151;
        CPitchRate = -14.386;
        CPitchAlphaRate = -3.3102;
        CPitchAlpha = -0.7178;
        CSideBeta = -0.0774;
        CRollRate = -0.2953;
        CRollYawRate = 0.0276;
        CYawBeta = 0.2102;
        CRollBeta = -0.0178;
        CYawRate = -1.2148;
        OswaldEfficiency = 0.572;
        WingOffsetCoeff = 0.18;
        AlphaMaximum = 19.41;
        CornerSpeed = 180.16;
        ApproachSpeed = 236.15;
        // thrust, cd1 and cd2 each have 13 entries and share the 0.1 first argument.
        double[] thrust = new double[] { 1, 1, 1, 1, 1, 1, 1, 1.014, 1.028, 1.028, 6.068, 2.709, 6.225 };
        // With CanUseAfterburner false, no VneIAfterburner is assigned and CD0_01 is never filled
        // in this constructor.
        CanUseAfterburner = false;
        VneI = 32250.1;
        // aoa1 has 26 entries falling from 1 to 0; aoa2 has 11 entries ending in 0 and is scaled
        // by VneI.
        double[] aoa1 = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.609, 0.567, 0.527, 0.49, 0.455, 0.424, 0.394, 0.367, 0.342, 0.32, 0.299, 0.275, 0.249, 0.227, 0.206, 0.187, 0 };
        double[] aoa2 = new double[] { 1, 0.966, 0.932, 0.898, 0.883, 0.883, 0.893, 0.912, 0.941, 0.976, 0 };
        double[] cd1 = new double[] { 1, 1, 1, 1, 0.997, 0.977, 0.951, 0.918, 0.877, 0.877, 0.659, 0.659, 0.659 };
        double[] cd2 = new double[] { 0.971, 0.973, 0.978, 0.987, 1, 1, 1, 0.992, 0.976, 0.961, 0.937, 0.78, 0.591 };
        // liftWing is fed straight into Cl and peaks at 0.894, the value of both LiftMaximum and
        // LiftWingMaximum; no separate LiftWing table is built.
        double[] liftWing = new double[] { 0.849, 0.858, 0.863, 0.867, 0.87, 0.873, 0.876, 0.878, 0.88, 0.882, 0.885, 0.887, 0.889, 0.891, 0.892, 0.893, 0.894, 0.894, 0.894, 0.89, 0.883, 0.876, 0.869, 0.862, 0.855, 0 };
        Cl = new Table1D();
        Cl.Set(609.6, 0, liftWing, false);
        Guns = new string[] { "20MM_M3" };
        GunsMax = new int[] { 4 };
        // Four gun positions for the four M3 guns, mirrored in x in two pairs.
        PodGunPos = new Vector3D[4];
        PodGunPos[0] = new Vector3D(-0.248, 5.391, -0.168);
        PodGunPos[1] = new Vector3D(0.248, 5.391, -0.168);
        PodGunPos[2] = new Vector3D(-0.093, 5.687, -0.168);
        PodGunPos[3] = new Vector3D(0.093, 5.687, -0.168);
        GunAmmo = 760;
        RadarName = "AN/APG-30A";
        LinkRadarHUD = true;
        RWRAntennae = new Vector3D[2];
        RWRAntennae[0] = new Vector3D(-5.132, -1.877, -0.114);
        RWRAntennae[1] = new Vector3D(5.132, -1.877, -0.114);
        DefaultFlarePos = new Vector3D[1];
        DefaultFlarePos[0] = new Vector3D(0, -4.667, -0.097);
        CreateTables();
        ThrustIA.Set(0.1, 0, thrust, false);
        DragCD1.Set(0.1, 0, cd1, false);
        DragCD2.Set(0.1, 0, cd2, false);
        CD0_00.Set(609.6, 0, aoa1, false);
        CD0_02.Set(0.1, 0, aoa2, false);
        CD0_02.MultiplyValues(VneI);
        Init();
    }
}

/// <summary>
/// A 1956 variant that keeps the F9F flight data and adds four missile stations.
/// </summary>
public class F9F_56 : F9F
{
    /// <summary>
    /// The F9F constructor, including its Init() call, finishes before this body runs.
    /// </summary>
    public F9F_56() {
        FlightModelId = "F9F8_56";
        EntryYear = 1956;
        RetirementYear = 1959;
        Rank = 2;
        // GenericWingLoading is switched on while WingLoading = 17 from the base constructor stays
        // assigned.
        GenericWingLoading = true;
        IsVLODefault = true;
        ParentFlightModelId = "F9F8";
        RefuelDrogueLength = 1.2;
        Description = "The F9F-8 in 1956 is upgraded with Sidewinder missiles.";

        Weapons = new string[] { "AIM-9B" };
        WeaponsMax = new int[] { 4 };
        // The four pylons mirror each other in x, and unlike F_100C65, no WeaponAngles array is
        // assigned here.
        WeaponPylons = new Vector3D[4];
        WeaponPylons[0] = new Vector3D(-2.95, -0.533, -0.747);
        WeaponPylons[1] = new Vector3D(2.95, -0.533, -0.747);
        WeaponPylons[2] = new Vector3D(-2.436, -0.126, -0.759);
        WeaponPylons[3] = new Vector3D(2.436, -0.126, -0.759);

        // TankCoeff is assigned only in this class and is set before Reinit() is called.
        TankCoeff = 112D;
        Reinit();
    }
}
