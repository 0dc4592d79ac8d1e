/*
 * Configures the 1966 F-104C variant in its constructor, following the same sequence as F104C61:
 * fields, weapon and countermeasure layouts, SetDefaults, the six table Set calls, then
 * FinalizeData. Its ref_acName holds the acName string of F104C61. Compared with that class, the
 * changes are the electronic-warfare settings (hasRWR, ecmType, ewType), the capacities, empty
 * mass and the inertias scaled from it, deceleration, three drag terms and tCGOffsetFn. The other
 * tables and the weapon layouts are identical.
 */
using ValleRa;
using ValleRa.Math;

public class F104C66 : Aircraft
{
    public F104C66()
    {
        acName = "F-104C_66";
        displayName = "F-104C Starfighter";
        manufacturer = Nations.Manufacturer.USAF;
        introductionYear = 1966;
        retirementYear = 1967;
        acclass = 1;
        NATOName = "F-104";
        isMultirole = true;
        isSupercruiserMilOnly = true;
        // This matches the acName assigned in F104C61 exactly, including the underscore.
        ref_acName = "F-104C_61";
        // loadcapacity and speedcapacity are 1.1 and 0.9 here, against 1.0 and 1.0 in F104C61.
        loadcapacity = 1.1;
        speedcapacity = 0.9;
        pitchstability = 0.5f;
        airbrakepower = 2f;
        yawstability = 2f;
        deceleration = 180f;
        // hasRWR is set here, ecmType further down and ewType only after the tables. F104C61
        // assigns none of the three.
        hasRWR = true;
        cutOffSpeed = 2151.88;
        LowSpeedYawPower = 0.84;
        flapPower = 20f;
        flapCutOffSpeed = 4f;
        ruggedizedSpeedLimit = 9.99;
        remarks = "The F-104C in 1966 is upgraded with RWR gear.";
        // Empty mass rises by 290.8 over F104C61, while massfuel stays at 2630.2. The inertias
        // follow at the shared ratios; for example, 6064.6 × 10.748 ≈ 65181 for pitch.
        massempty = 6064.6;
        massfuel = 2630.2;
        inertiaPitch = 65181.0;
        inertiaRoll = 3946.8;
        inertiaYaw = 66357.6;
        aoaLiftMax = 18.22;
        aoaDragMax = 6.69;
        aoaDragMin = 2.91;
        aoaLiftMaxSmooth = 7.33;
        aoaNoseMax = 386.06;
        mass2cd = 2.0;
        mass2cl = 1.03;
        areawing = 17678.4;
        wingspan = 12192.0;
        // CD0 at -0.0255, kCD3 at -39.5649 and kCDbm3 at -2.265 are the only aerodynamic
        // coefficients that differ from F104C61.
        CD0 = -0.0255;
        kCLMax = 3.8535;
        kCD2 = 0.0173;
        kCD3 = -39.5649;
        kCLr = -3.5081;
        kCL2 = -0.8141;
        kCLbm = -0.0008;
        kCDbm = -0.2851;
        kCLbm2 = 0.0237;
        kCLbm3 = 0.0671;
        kCDbm2 = -0.03;
        kCDbm3 = -2.265;
        kCLGround = 0.66;
        kCDGround = 0.158;
        kAoAMax = 23.97;
        vRefHigh = 273.02;
        vRefLow = 177.12;
        double[] sHCL = new double[] {1.0, 1.0, 1.0, 1.0, 1.0, 1.0, 1.016, 1.031, 1.047, 1.047, 3.551, 0.814, 2.682, 2.462, 2.311, 2.195, 2.097, 2.016, 1.952, 1.893, 1.838, 1.786};
        adjustForce = true;
        wAoA = 70281.9;
        lAoA = 44482.2;
        double[] cCLFn = new double[] {1.0, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249, 0.227, 0.206, 0.187, 0.17, 0.154, 0.14, 0.127, 0.115, 0.105, 0.0};
        double[] cCLDwFn = new double[] {1.0, 0.979, 0.972, 0.979, 1.0, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0};
        double[] cCmFn = new double[] {1.0, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.16, 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.77, 1.827, 1.868, 1.889, 1.884, 0.0};
        double cGOAoA = 0.0;
        double cGOlAoA = 0.1;
        // tCGOffsetFn is the one table that differs from F104C61. Entries 6 to 11 rise slightly
        // (0.99 becomes 0.993, 0.739 becomes 0.741), and the flat tail is 0.68 instead of 0.679.
        // It still has 22 entries.
        double[] tCGOffsetFn = new double[] {1.0, 1.0, 1.0, 1.0, 1.0, 0.993, 0.966, 0.933, 0.892, 0.892, 0.741, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68, 0.68};
        double cDTrAoA = 0.0;
        double cDTrlAoA = 0.1;
        double[] cCDTrFn = new double[] {1.268, 1.251, 1.201, 1.117, 1.0, 0.985, 0.978, 0.963, 0.963, 0.978, 0.97, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.4, 0.378, 0.341, 0.326, 0.312};

        // The missile, cannon, radar and countermeasure layouts repeat F104C61: four AIM-9B slots
        // whose offsets and rotations line up by index with the single loadout count of 4.
        MissileNames = new string[] {"AIM-9B"};
        MissileLoadouts = new int[] {4};
        MissileOffsets = new Vector3D[]{
        new Vector3D(-3.51,-1.18,-0.51),
        new Vector3D(3.51,-1.18,-0.51),
        new Vector3D(-0.25,2.15,-1.15),
        new Vector3D(0.25,2.15,-1.15)};
        MissileRotations = new Angles3D[]{
        new Angles3D(0,0,90),
        new Angles3D(0,0,-90),
        new Angles3D(0,-3,0),
        new Angles3D(0,-3,0)};

        CannonNames = new string[] {"20MM_M61A1"};
        CannonShots = new int[] {1};
        CannonOffsets = new Vector3D[]{
        new Vector3D(-0.53, 5.35, -0.57)};
        maneuverSpeed = 725;
        Radar = "AN/ASG-14";
        fireControlComputer = true;
        ecmType = 2;
        flareOffsets = new Vector3D[] {new Vector3D(-3.32, -0.89, -0.46), new Vector3D(3.32, -0.89, -0.46)};
        chaffOffsets = new Vector3D[] {new Vector3D(0.0, -6.19, 0.33)};
        // SetDefaults again comes after every scalar field except ewType and before the six table
        // Set calls.
        SetDefaults();
        adjCLa.Set(0.1,0,sHCL,false);
        tCGOffset.Set(cGOlAoA,cGOAoA,tCGOffsetFn,false);
        CDTrim.Set(cDTrlAoA,cDTrAoA,cCDTrFn,false);
        CLAltitude.Set(609.6,0,cCLFn,false);
        CLDwTrim.Set(0.1,0,cCLDwFn,false);
        CLDwTrim.MultiplyValues(wAoA);
        CmDwTrim.Set(0.1,0,cCmFn,false);
        CmDwTrim.MultiplyValues(lAoA);
        // ewType is assigned after the table setup but still before FinalizeData, which remains
        // the final call.
        ewType = 1;
        FinalizeData();
    }
}
