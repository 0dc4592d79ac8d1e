/*
 * Builds flight models for three F-100 variants by filling inherited FixedWingSupport fields with
 * constants and lookup arrays inside each constructor. Scalar settings come first. Next, the
 * per-aircraft arrays are attached to tables: Cl and LiftWing are constructed here, while
 * ThrustIA, DragCD1, DragCD2 and the CD0 tables are filled only after CreateTables(). Init() is
 * called last. F_100C65 derives from F_100C, so the F_100C constructor, including its Init() call,
 * runs before the subclass body; the subclass then overrides identity and weapon fields and calls
 * Reinit().
 */
using ValleRa;
using ValleRa.Math;

/// <summary>
/// The A model uses 14-entry thrust and drag arrays and 29-entry lift and drag-by-angle arrays;
/// F_100C follows the same layout with one entry less in the lift arrays and one more in the
/// others.
/// </summary>
public class F_100A : FixedWingSupport
{
    public F_100A() {
        FlightModelId = "F-100A";
        Name = "F-100A Super Sabre";
        Nation = ValleRa.Enums.Nation.USAF;
        EntryYear = 1954;
        RetirementYear = 1958;
        Rank = 1;
        DefaultWingName = "F-100";
        RefuelDrogueLength = 0.8;
        AlphaStallMaximum = 0.4;
        AlphaStick = 2;
        AlphaMaximumNeg = 2;
        AirbrakeMax = 150;
        Length = 1621.14;
        FuelWingMass = 0.77;
        FuelFuselageMass = 0.8;
        GForceLimitMax = 24;
        CLiftRoll2 = 4.5;
        EntryCost = 10.57;
        Description = "The F-100A is the world's first supersonic fighter. It replaces the F-86 in air-superiority fighter role.";
        EmptyWeight = 8248.7;
        InternalFuelMaximum = 2193.6;
        InertiaX = 69161.2;
        InertiaY = 20351.1;
        InertiaZ = 102001.5;
        WingArea = 35.77;
        WingSpan = 11.81;
        WingChord = 3.9;
        TailArea = 7.33;
        SpeedLimit = 334.58;
        LiftMaximum = 1.285;
        LiftWingMaximum = 0.964;
        Ceiling = 15606;
        VCeiling = 13716;
        CLift0 = -0.0418;
        CLiftAlpha = 4.1229;
        CDrag0 = 0.013;
        CPitchRate = -19.0992;
        CPitchAlphaRate = -3.0775;
        CPitchAlpha = -0.6485;
        CSideBeta = -0.0963;
        CRollRate = -0.2539;
        CRollYawRate = 0.0421;
        CYawBeta = 0.1493;
        CRollBeta = -0.0273;
        CYawRate = -1.159;
        OswaldEfficiency = 0.572;
        WingOffsetCoeff = 0.16;
        AlphaMaximum = 22.57;
        CornerSpeed = 278.8;
        ApproachSpeed = 177.12;
        GroundSpoilerCoeff = 2;

        // thrust, cd1 and cd2 are all attached later with the same 0.1 first argument and start 0,
        // and each has 14 entries here.
        double[] thrust = new double[] { 1, 1, 1, 1, 1, 1, 0.991, 1, 1.008, 1.008, 2.874, 1.184, 3.027, 3.073 };
        CanUseAfterburner = true;
        // VneIAfterburner and VneI are read near the end of this constructor when scaling CD0_01
        // and CD0_02, so they must be assigned before those calls.
        VneIAfterburner = 65833.7;
        VneI = 43147.8;
        // aoa1, lift and liftWing each have 29 entries and are all set with 609.6 as the first
        // argument; aoa1 falls from 1 to 0 at its last entry.
        double[] aoa1 = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291, 0.253, 0.22, 0.191, 0.165, 0.143, 0.123, 0.105, 0.09, 0 };
        // aoa2 and aoa3 have 15 entries ending in 0 and are paired with VneIAfterburner and VneI
        // respectively; for example, 1.908 times 65833.7 is about 125610.7.
        double[] aoa2 = new double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 0 };
        double[] aoa3 = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 0 };
        double[] cd1 = new double[] { 1, 1, 1, 1, 1, 0.991, 0.972, 0.949, 0.92, 0.92, 0.779, 0.779, 0.779, 0.779 };
        double[] cd2 = new double[] { 1.256, 1.24, 1.192, 1.113, 1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.731, 0.636, 0.553, 0.48 };
        // The largest lift entry, 1.285 at index 18, is the same as LiftMaximum above.
        double[] lift = new double[] { 0.983, 1.006, 1.013, 1.02, 1.028, 1.035, 1.043, 1.051, 1.06, 1.072, 1.085, 1.098, 1.114, 1.137, 1.163, 1.201, 1.241, 1.274, 1.285, 1.199, 1.126, 1.049, 1.025, 0.992, 0.975, 0.954, 0.925, 0.925, 0 };
        // Cl is created and filled here, ahead of the CreateTables() call.
        Cl = new Table1D();
        Cl.Set(609.6, 0, lift, false);
        // liftWing peaks at 0.964, the LiftWingMaximum value, and its last five entries are 0.
        double[] liftWing = new double[] { 0.927, 0.933, 0.937, 0.942, 0.946, 0.949, 0.95, 0.952, 0.954, 0.955, 0.957, 0.959, 0.96, 0.961, 0.962, 0.963, 0.964, 0.964, 0.964, 0.956, 0.947, 0.936, 0.924, 0.908, 0, 0, 0, 0, 0 };
        LiftWing = new Table1D();
        LiftWing.Set(609.6, 0, liftWing, false);
        // Guns and GunsMax pair one gun type with a count of 4, and PodGunPos holds four
        // positions, mirrored in x in two pairs.
        Guns = new string[] { "20MM_M39" };
        GunsMax = new int[] { 4 };
        PodGunPos = new Vector3D[4];
        PodGunPos[0] = new Vector3D(-0.66, 5.65, -0.91);
        PodGunPos[1] = new Vector3D(0.66, 5.65, -0.91);
        PodGunPos[2] = new Vector3D(-0.33, 5.47, -0.97);
        PodGunPos[3] = new Vector3D(0.33, 5.47, -0.97);
        GunAmmo = 800;
        RadarName = "AN/APG-30";
        LinkRadarHUD = true;
        BalancedPitchFactor = 0.6;
        // Two rows, {13.5, 0} and {14, 1}; the scale factor below is π/180, the degree-to-radian
        // ratio, so 14 scaled by it is about 0.2443.
        double[,] balancedPitch = new double[,] { { 13.5, 0 }, { 14, 1 } };
        BalancedPitchMaxTable = new TablePair(balancedPitch, false);
        BalancedPitchMaxTable.MultiplyScale(0.017453292519943295);
        BalancedPitchGain = 2;
        // The two antenna positions mirror each other in x, and the single flare position lies on
        // x = 0.
        RWRAntennae = new Vector3D[2];
        RWRAntennae[0] = new Vector3D(-6.58, -3.73, -0.57);
        RWRAntennae[1] = new Vector3D(6.58, -3.73, -0.57);
        DefaultFlarePos = new Vector3D[1];
        DefaultFlarePos[0] = new Vector3D(0, -7.01, -0.22);
        // ThrustIA, DragCD1, DragCD2 and the CD0 tables are not created anywhere in this
        // constructor, so their Set calls appear only after CreateTables().
        CreateTables();
        ThrustIA.Set(0.1, 0, thrust, false);
        DragCD1.Set(0.1, 0, cd1, false);
        DragCD2.Set(0.1, 0, cd2, false);
        CD0_00.Set(609.6, 0, aoa1, false);
        CD0_01.Set(0.1, 0, aoa2, false);
        // The afterburner value scales CD0_01 and the dry value scales CD0_02.
        CD0_01.MultiplyValues(VneIAfterburner);
        CD0_02.Set(0.1, 0, aoa3, false);
        CD0_02.MultiplyValues(VneI);
        // Init() follows every field and table assignment, so it runs with the final values.
        Init();
    }

}

/// <summary>
/// Same structure as F_100A with larger fuel, weight and inertia figures and an autopilot flag.
/// </summary>
public class F_100C : FixedWingSupport
{
    public F_100C() {
        FlightModelId = "F-100C";
        Name = "F-100C Super Sabre";
        Nation = ValleRa.Enums.Nation.USAF;
        EntryYear = 1955;
        RetirementYear = 1966;
        Rank = 3;
        DefaultWingName = "F-100";
        RefuelDrogueLength = 0.9;
        AlphaStallMaximum = 0.4;
        AlphaStick = 2;
        AlphaMaximumNeg = 2;
        AirbrakeMax = 180;
        HasAutopilot = true;
        Length = 2800.48;
        FuelWingMass = 0.77;
        FuelFuselageMass = 0.8;
        GForceLimitMax = 24;
        CLiftRoll2 = 4.5;
        EntryCost = 10.57;
        Description = "The F-100C is a fighter-bomber version of F-100 with more powerful engine and more fuel.";
        EmptyWeight = 8740.9;
        InternalFuelMaximum = 3396.6;
        InertiaX = 73288.1;
        InertiaY = 21565.5;
        InertiaZ = 108088;
        WingArea = 35.77;
        WingSpan = 11.81;
        WingChord = 3.9;
        TailArea = 7.33;
        SpeedLimit = 334.58;
        LiftMaximum = 1.394;
        LiftWingMaximum = 0.969;
        Ceiling = 15088;
        VCeiling = 13716;
        CLift0 = -0.0442;
        CLiftAlpha = 4.1229;
        CDrag0 = 0.013;
        CPitchRate = -19.0992;
        CPitchAlphaRate = -3.0775;
        CPitchAlpha = -0.6485;
        CSideBeta = -0.0963;
        CRollRate = -0.2541;
        CRollYawRate = 0.0421;
        CYawBeta = 0.1493;
        CRollBeta = -0.0273;
        CYawRate = -1.1894;
        OswaldEfficiency = 0.572;
        WingOffsetCoeff = 0.16;
        AlphaMaximum = 22.57;
        CornerSpeed = 278.58;
        ApproachSpeed = 177.12;
        GroundSpoilerCoeff = 2;

        // thrust, cd1 and cd2 have 15 entries each here.
        double[] thrust = new double[] { 1, 1, 1, 1, 1, 1, 0.991, 1, 1.008, 1.008, 2.873, 1.184, 3.026, 3.072, 3.063 };
        CanUseAfterburner = true;
        VneIAfterburner = 71171.6;
        VneI = 45371.9;
        // aoa1, lift and liftWing have 28 entries each; aoa2 and aoa3 have 16.
        double[] aoa1 = new double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.29, 0.251, 0.216, 0.187, 0.16, 0.137, 0.117, 0.099, 0 };
        double[] aoa2 = new double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 0 };
        double[] aoa3 = new double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 0 };
        double[] cd1 = new double[] { 1, 1, 1, 1, 1, 0.993, 0.974, 0.95, 0.922, 0.922, 0.781, 0.781, 0.781, 0.781, 0.781 };
        double[] cd2 = new double[] { 1.256, 1.24, 1.192, 1.113, 1, 0.985, 0.978, 0.963, 0.963, 0.978, 0.65, 0.565, 0.491, 0.427, 0.373 };
        // The peak entry 1.394 matches LiftMaximum, and the liftWing peak 0.969 matches
        // LiftWingMaximum.
        double[] lift = new double[] { 0.983, 1, 1.016, 1.031, 1.042, 1.054, 1.064, 1.072, 1.08, 1.092, 1.107, 1.129, 1.162, 1.212, 1.265, 1.311, 1.345, 1.377, 1.394, 1.384, 1.353, 1.22, 1.175, 0.979, 0.96, 0.942, 0.915, 0 };
        Cl = new Table1D();
        Cl.Set(609.6, 0, lift, false);
        double[] liftWing = new double[] { 0.925, 0.933, 0.943, 0.949, 0.951, 0.953, 0.955, 0.957, 0.958, 0.96, 0.962, 0.963, 0.965, 0.966, 0.967, 0.968, 0.969, 0.969, 0.969, 0.959, 0.948, 0.933, 0.915, 0.896, 0, 0, 0, 0 };
        LiftWing = new Table1D();
        LiftWing.Set(609.6, 0, liftWing, false);
        Guns = new string[] { "20MM_M39" };
        GunsMax = new int[] { 4 };
        PodGunPos = new Vector3D[4];
        PodGunPos[0] = new Vector3D(-0.66, 5.65, -0.91);
        PodGunPos[1] = new Vector3D(0.66, 5.65, -0.91);
        PodGunPos[2] = new Vector3D(-0.33, 5.47, -0.97);
        PodGunPos[3] = new Vector3D(0.33, 5.47, -0.97);
        GunAmmo = 800;
        RadarName = "AN/APG-30A";
        LinkRadarHUD = true;
        BalancedPitchFactor = 0.6;
        double[,] balancedPitch = new double[,] { { 13.5, 0 }, { 14, 1 } };
        BalancedPitchMaxTable = new TablePair(balancedPitch, false);
        BalancedPitchMaxTable.MultiplyScale(0.017453292519943295);
        BalancedPitchGain = 2;
        RWRAntennae = new Vector3D[2];
        RWRAntennae[0] = new Vector3D(-6.58, -3.73, -0.57);
        RWRAntennae[1] = new Vector3D(6.58, -3.73, -0.57);
        DefaultFlarePos = new Vector3D[1];
        DefaultFlarePos[0] = new Vector3D(0, -7.01, -0.22);
        CreateTables();
        ThrustIA.Set(0.1, 0, thrust, false);
        DragCD1.Set(0.1, 0, cd1, false);
        DragCD2.Set(0.1, 0, cd2, false);
        CD0_00.Set(609.6, 0, aoa1, false);
        CD0_01.Set(0.1, 0, aoa2, false);
        CD0_01.MultiplyValues(VneIAfterburner);
        CD0_02.Set(0.1, 0, aoa3, false);
        CD0_02.MultiplyValues(VneI);
        Init();
    }

    /// <summary>
    /// The whole parameterless constructor, Init() included, runs before UseAoaCoefficients is
    /// assigned.
    /// </summary>
    public F_100C(bool aoa) : this() {
        UseAoaCoefficients = aoa;
    }
}

/// <summary>
/// A later F-100C model that keeps all F_100C flight data and adds four missile stations.
/// </summary>
public class F_100C65 : F_100C
{
    /// <summary>
    /// When this body starts, the F_100C constructor has already run and called Init(), so these
    /// assignments replace values Init() has already used; Reinit() runs after all of them.
    /// </summary>
    public F_100C65() {
        FlightModelId = "F-100C_65";
        EntryYear = 1965;
        RetirementYear = 1971;
        Rank = 2;
        GenericWingLoading = true;
        IsVLODefault = true;
        // ParentFlightModelId is the same string as F_100C's FlightModelId.
        ParentFlightModelId = "F-100C";

        // Weapons and WeaponsMax pair one store type with a count of 4, matched by index to four
        // pylon positions and four angle entries.
        Weapons = new string[] { "AIM-9B" };
        WeaponsMax = new int[] { 4 };
        WeaponPylons = new Vector3D[4];
        WeaponPylons[0] = new Vector3D(-1.3, 1.79, -1.15);
        WeaponPylons[1] = new Vector3D(-1.71, 1.79, -1.04);
        WeaponPylons[2] = new Vector3D(1.8, 1.79, -1.15);
        WeaponPylons[3] = new Vector3D(1.39, 1.79, -1.04);

        WeaponAngles = new Angles3D[4];
        // The third angle component alternates between -45 and 45 from one pylon to the next.
        WeaponAngles[0] = new Angles3D(0, -3, -45);
        WeaponAngles[1] = new Angles3D(0, -3, 45);
        WeaponAngles[2] = new Angles3D(0, -3, -45);
        WeaponAngles[3] = new Angles3D(0, -3, 45);

        Reinit();
    }
}
