/*
 * Defines two MiG-21 variants as PrefabEntity subclasses whose parameterless constructors fill
 * inherited properties from literal values. Each constructor works in a fixed order: identity and
 * era fields, then handling and flight-model scalars, then local coefficient arrays, then missile,
 * gun, radio and exhaust points. After that it calls CreateTables, fills and scales the tables,
 * and calls UpdateDerivedValues last. The two classes differ in name, years, text, several
 * performance numbers, the missile type and one extra dragI entry, so a change to one should be
 * checked against the other.
 */
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// Unlike the Soviet entries, this class sets NoRadarGuidedMissiles, StratSuperiority,
    /// RadarRange, DragExtra, DragILambda and AlphaZero. It never assigns StandardRollRate,
    /// StandardPitchRate, StandardYawRate, MaxSpeedAltitude, PitchMomentZero, AileronPower,
    /// RudderPower or GunsInWings, so those keep whatever PrefabEntity gives them.
    /// </summary>
    public class Mig21M: PrefabEntity
    {
        /// <summary>
        /// Does all of the setup with no arguments and never touches IsEnemy; this class has no
        /// constructor that takes an isEnemy flag.
        /// </summary>
        public Mig21M()
        {
            Filename = "MiG-21M";
            Designation = "MiG-21M 'Fishbed-J'";
            Country = Countries.RealWorldCountries.EGERMANY;
            YearFrom = 1969;
            YearTo   = 1975;
            Rarity = 3;
            NoRadarGuidedMissiles = true;
            // The same Sheet value is used by Mig21MF and by both MiG-21 classes in the Soviet
            // file.
            Sheet  = "MiG-21";

            StratSuperiority = true;

            StandardRollT = 0.4;
            StandardPitchT = 2;
            StandardYawT = 2;

            VelocityStalling = 150;
            VelocityMax = 1173;
            MachCritical = 0.96;
            AoAMax = 21;
            NegativeLoadFactorMax = 4;
            LoadFactorMax = 7.96;
            Backgroundtext = "The MiG-21M is an export version of the MiG-21S with no radar-guided missiles.";
            EngineThruMilitary = 5950;
            EngineThruMax = 2198;
            Weight = 38914.8;
            Wempty = 5380.6;
            MaxFuelWeight = 42713;
            WingArea = 23;
            WingSpan = 7.15;
            MeanChord = 4.01;
            TailArm = 8.5;
            VelocityMaxSeaLevel = 361.11;
            MachMax = 2.1;
            MachDragDivergence = 0.98;
            ServiceCeiling = 17300;
            LiftSlope = 3.2413;
            DragZeroLift = 0.0173;
            DragExtra = 0.0105;
            PitchDamping = -12.9883;
            PitchAlphaRateDamping = -1.1099;
            PitchStability = -0.7678;
            RollSideslip = -0.0567;
            RollDamping = -0.1948;
            RollYawRate = 0.0529;
            YawStability = 0.1967;
            YawRollRate = 0.0113;
            ElevatorPower = -1.4543;
            // Reads MeanChord, so it must stay below the MeanChord assignment; with 4.01 it
            // evaluates to -4.01 × 0.16 = -0.6416.
            AerodynamicCenterOffset = -MeanChord * 0.16;
            InertiaX = 26.66;
            InertiaY = 231.49;
            InertiaZ = 231.63;

            // Has 21 entries, passed to LiftTable with 0.1 and 0. The first ten stay between 1 and
            // 1.023, and the eleventh jumps to 1.945.
            double[] lift = new double[] { 1, 1, 1, 1, 1, 1, 1, 1.012, 1.023, 1.023,
                1.945, 2.062, 2.089, 2.116, 2.128, 2.114, 2.105, 2.096, 2.080, 2.051, 2.019 };
            EnableDrag = true;
            // Applied to Drag0Table only after the table is filled, so each drag0 entry is scaled:
            // 1.000 becomes 60556.1, 0.972 becomes about 58860.5, and the trailing 0.0 stays 0.
            Drag0Multiplier = 60556.1;
            DragUMultiplier = 38245.9;
            // Has 31 entries, falling from 1 to 0.115 and then 0. DragITable gets 609.6 as its
            // first Set argument, instead of the 0.1 given to the lift, drag0 and dragU tables.
            double[] dragI = new double[] { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
                 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249,
                 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0 };
            // drag0 and dragU both have 23 entries, both start at 1.000 and both end in 0.0, so
            // the first scaled value of each table equals its multiplier.
            double[] drag0 = new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
                1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
            double[] dragU = new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
                 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };
            AlphaZero = -0.1792;
            // The step and start for dragG and dragGAgl are held in named locals (0.1 and 0), the
            // same pair written as literals for LiftTable, Drag0Table and DragUTable.
            double dragGStart = 0;
            double dragGStep = 0.1;
            // Has 21 entries, the same count as lift; the values fall to 0.979 at the ninth entry
            // and hold 0.826 from the eleventh on.
            double[] dragG = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.979, 0.979,
                 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826 };
            DragILambda = 0.0121;
            double dragGAglStart = 0;
            double dragGAglStep = 0.1;
            // Has 21 entries; only the first four are above 1, and the fifth is exactly 1.000.
            double[] dragGAgl = new double[] { 1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978,
                     0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326 };

            // Armament and ArmamentSlots are parallel arrays with one entry each; the 4 slots
            // match the four MissilePointsPlane positions in number.
            Armament = new string[] { "AA-2" };
            ArmamentSlots = new int[] { 4 };
            MissilePointsPlane = new Vector3D[4];
            // The four points form two pairs that differ only in the sign of the first coordinate.
            MissilePointsPlane[0] = new Vector3D(-2.68, -1.49, -0.58);
            MissilePointsPlane[1] = new Vector3D( 2.68, -1.49, -0.58);
            MissilePointsPlane[2] = new Vector3D(-2.01, -0.58, -0.55);
            MissilePointsPlane[3] = new Vector3D( 2.01, -0.58, -0.55);

            // GunNames and GunCounts are parallel; the count of 1 matches the single GunPoints
            // entry.
            GunNames = new string[] { "23MM_GSH23" };
            GunCounts = new int[] { 1 };
            GunPoints = new Vector3D[1];
            GunPoints[0] = new Vector3D(0.0, 2.34, -0.64);
            GunAmmo = 200;

            RadarName = "RP-21MA";
            RadarRange = 7500;
            RadarTrackMax = 2;
            RadioPoints = new Vector3D[2];
            RadioPoints[0] = new Vector3D(-3.63, -2.57, -0.18);
            RadioPoints[1] = new Vector3D( 3.63, -2.57, -0.18);
            ExhaustPoints = new Vector3D[1];
            ExhaustPoints[0] = new Vector3D(0, -6, 0);

            // Called before any of the six tables below is filled; a Set call moved above it would
            // run before CreateTables has.
            CreateTables();
            LiftTable.Set(0.1, 0, lift, false);
            DragGTable.Set(dragGStep, dragGStart, dragG, false);
            DragGAglTable.Set(dragGAglStep, dragGAglStart, dragGAgl, false);
            DragITable.Set(609.6, 0, dragI, false);
            Drag0Table.Set(0.1, 0, drag0, false);
            // Scales the values loaded by the Set just above, so it has to follow that call.
            Drag0Table.MultiplyValues(Drag0Multiplier);
            DragUTable.Set(0.1, 0, dragU, false);
            DragUTable.MultiplyValues(DragUMultiplier);
            // Called last, so it runs after every property and table above has been assigned.
            UpdateDerivedValues();
        }
    }

    /// <summary>
    /// Same as Mig21M apart from name, years, text, VelocityMax, EngineThruMilitary, weights,
    /// ServiceCeiling, ElevatorPower, both drag multipliers, one extra dragI entry and the AA-2D
    /// missile.
    /// </summary>
    public class Mig21MF: PrefabEntity
    {
        public Mig21MF()
        {
            Filename = "MiG-21MF";
            Designation = "MiG-21MF 'Fishbed-J'";
            Country = Countries.RealWorldCountries.EGERMANY;
            YearFrom = 1970;
            YearTo   = 1990;
            Rarity = 3;
            NoRadarGuidedMissiles = true;
            Sheet  = "MiG-21";

            StratSuperiority = true;

            StandardRollT = 0.4;
            StandardPitchT = 2;
            StandardYawT = 2;

            VelocityStalling = 150;
            VelocityMax = 1421;
            MachCritical = 0.96;
            AoAMax      = 21;
            NegativeLoadFactorMax = 4;
            LoadFactorMax = 7.96;
            Backgroundtext = "The MiG-21MF is an export version of the MiG-21SM with no radar-guided missiles.";
            EngineThruMilitary = 6000;
            EngineThruMax = 2198;
            Weight = 39241.8;
            Wempty = 5425.8;
            MaxFuelWeight = 43071.9;
            WingArea = 23;
            WingSpan = 7.15;
            MeanChord = 4.01;
            TailArm = 8.5;
            VelocityMaxSeaLevel = 361.11;
            MachMax = 2.1;
            MachDragDivergence = 0.98;
            ServiceCeiling = 18200;
            LiftSlope = 3.2413;
            DragZeroLift = 0.0173;
            DragExtra = 0.0105;
            PitchDamping = -12.9883;
            PitchAlphaRateDamping = -1.1099;
            PitchStability = -0.7678;
            RollSideslip = -0.0567;
            RollDamping = -0.1948;
            RollYawRate = 0.0529;
            YawStability = 0.1967;
            YawRollRate = 0.0113;
            ElevatorPower = -1.4603;
            AerodynamicCenterOffset = -MeanChord * 0.16;
            InertiaX = 26.66;
            InertiaY = 231.49;
            InertiaZ = 231.63;

            double[] lift = new double[] { 1, 1, 1, 1, 1, 1, 1, 1.012, 1.023, 1.023,
                1.945, 2.062, 2.089, 2.116, 2.128, 2.114, 2.105, 2.096, 2.080, 2.051, 2.019 };
            EnableDrag = true;
            // Larger than Mig21M's 60556.1, so the first drag0 entry, 1.000, becomes 63645.2 here.
            Drag0Multiplier = 63645.2;
            DragUMultiplier = 39913.1;
            // Has 32 entries, one more than Mig21M, because 0.105 comes before the final 0.
            double[] dragI = new double[] { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
                 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.303, 0.275, 0.249,
                 0.227, 0.206, 0.187, 0.170, 0.154, 0.140, 0.127, 0.115, 0.105, 0 };
            double[] drag0 = new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
                1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
            double[] dragU = new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
                 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };
            AlphaZero = -0.1792;
            double dragGStart = 0;
            double dragGStep = 0.1;
            double[] dragG = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.979, 0.979,
                 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826, 0.826 };
            DragILambda = 0.0121;
            double dragGAglStart = 0;
            double dragGAglStep = 0.1;
            double[] dragGAgl = new double[] { 1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978,
                     0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326 };

            Armament = new string[] { "AA-2D" };
            ArmamentSlots = new int[] { 4 };
            MissilePointsPlane = new Vector3D[4];
            MissilePointsPlane[0] = new Vector3D(-2.68, -1.49, -0.58);
            MissilePointsPlane[1] = new Vector3D( 2.68, -1.49, -0.58);
            MissilePointsPlane[2] = new Vector3D(-2.01, -0.58, -0.55);
            MissilePointsPlane[3] = new Vector3D( 2.01, -0.58, -0.55);

            GunNames = new string[] { "23MM_GSH23" };
            GunCounts = new int[] { 1 };
            GunPoints = new Vector3D[1];
            GunPoints[0] = new Vector3D(0.0, 2.34, -0.64);
            GunAmmo = 200;

            RadarName = "RP-21MA";
            RadarRange = 7500;
            RadarTrackMax = 2;
            RadioPoints = new Vector3D[2];
            RadioPoints[0] = new Vector3D(-3.63, -2.57, -0.18);
            RadioPoints[1] = new Vector3D( 3.63, -2.57, -0.18);
            ExhaustPoints = new Vector3D[1];
            ExhaustPoints[0] = new Vector3D(0, -6, 0);

            CreateTables();
            LiftTable.Set(0.1, 0, lift, false);
            DragGTable.Set(dragGStep, dragGStart, dragG, false);
            DragGAglTable.Set(dragGAglStep, dragGAglStart, dragGAgl, false);
            DragITable.Set(609.6, 0, dragI, false);
            Drag0Table.Set(0.1, 0, drag0, false);
            Drag0Table.MultiplyValues(Drag0Multiplier);
            DragUTable.Set(0.1, 0, dragU, false);
            DragUTable.MultiplyValues(DragUMultiplier);
            UpdateDerivedValues();
        }
    }
}
