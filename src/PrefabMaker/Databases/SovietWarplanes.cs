/*
 * Defines the MiG-19S, MiG-21F-13 and MiG-21F as PrefabEntity subclasses, each set up entirely in
 * a parameterless constructor. Each constructor assigns identity fields, handling rates and times,
 * flight-model scalars, local coefficient arrays, and gun, radar, radio and exhaust points. It
 * then calls CreateTables, fills and scales the tables, and finishes with UpdateDerivedValues. The
 * MiG-19S also builds its own thrust tables and sets TwinEngines. The MiG-19S and MiG-21F-13
 * classes each add a constructor that chains to the first one and then sets IsEnemy. The two
 * MiG-21 classes share most of their aerodynamic data.
 */
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// Sets MaxSpeedAltitude, PitchMomentZero, AileronPower and RudderPower but no Armament,
    /// ArmamentSlots or MissilePointsPlane; its three cannon are the only weapons assigned here.
    /// </summary>
    public class Mig19S : PrefabEntity
    {
        public Mig19S()
        {
            Filename = "MiG-19S";
            Designation = "MiG-19S 'Farmer-C'";
            Country = Countries.RealWorldCountries.SOVIET;
            YearFrom = 1956;
            YearTo   = 1965;

            Rarity = 3;
            Sheet  = "MiG-19";

            // handling
            StandardRollRate = 0.9;
            // No StandardPitchRate is set here, unlike the two MiG-21 entries, so pitch rate keeps
            // whatever PrefabEntity gives it.
            StandardYawRate = 0.9;
            StandardRollT = 0.3;
            StandardPitchT = 2;
            StandardYawT = 2;

            VelocityStalling = 150;
            VelocityMax = 895.8;
            MachCritical = 0.94;
            AoAMax      = 19;
            NegativeLoadFactorMax = 4;
            LoadFactorMax = 7.29;
            Backgroundtext = "The MiG-19S is an improved production version of the MiG-19.";
            EngineThruMilitary = 5172;
            EngineThruMax = 1800;
            Weight = 20000.1;
            Wempty = 5539.2;
            MaxFuelWeight = 32728.4;
            WingArea = 25.16;
            WingSpan = 9;
            MeanChord = 2.8;
            TailArm = 8;
            VelocityMaxSeaLevel = 305.56;
            MachMax = 1.44;
            MachDragDivergence = 0.977;
            ServiceCeiling = 17900;
            MaxSpeedAltitude = 17068.8;
            PitchMomentZero = -0.0378;
            LiftSlope = 3.556;
            DragZeroLift = 0.0126;
            PitchDamping = -15.6515;
            PitchAlphaRateDamping = -4.8472;
            PitchStability = -0.4676;
            RollSideslip = -0.0311;
            RollDamping = -0.2451;
            RollYawRate = 0.0192;
            YawStability = 0.1389;
            YawRollRate = -0.0279;
            ElevatorPower = -1.0932;
            AileronPower = 0.6;
            RudderPower = 0.165;
            InertiaX = 22.78;
            InertiaY = 200.4;
            InertiaZ = 236.15;

            // Has 16 entries, against 22 in the MiG-21 entries; the eleventh entry jumps from
            // about 1 to 3.764, a larger step than the MiG-21's jump to 1.969.
            double[] lift = new double[] { 1, 1, 1, 1, 1, 1, 0.986, 0.999, 1.011, 1.011,
                3.764, 3.920, 4.117, 4.192, 4.240, 4.248 };
            EnableDrag = true;
            Drag0Multiplier = 63743.2;
            DragUMultiplier = 50994.6;
            // Has 33 entries, the same count as thrustMax and thrustMilitary, and all three are
            // loaded with 609.6 and 0.
            double[] dragI = new double[] { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
                 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.295,
                 0.260, 0.229, 0.203, 0.179, 0.157, 0.139, 0.121, 0.107, 0.093, 0.082,
                 0.072, 0.063, 0 };
            // Has 17 entries; the first 16 match the MiG-21 drag0 values, and then the array ends
            // with 0.0.
            double[] drag0 = new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
                1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 0.0 };
            // Matches the MiG-21 dragU for the first nine entries, then drops to 1.063 and 0.923
            // and climbs back to 1.220 before the final 0.0.
            double[] dragU = new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.063,
                 0.923, 0.979, 1.036, 1.097, 1.159, 1.220, 0.0 };
            double dragGStart = 0;
            double dragGStep = 0.1;
            // Has 16 entries, the same count as lift, with 0.934 held from the eleventh entry on.
            double[] dragG = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.989, 0.976, 0.960, 0.960,
                 0.934, 0.934, 0.934, 0.934, 0.934, 0.934 };
            double dragGAglStart = 0;
            double dragGAglStep = 0.1;
            // Has 16 entries and falls sharply between the tenth and eleventh, from 0.975 to
            // 0.424.
            double[] dragGAgl = new double[] { 1.225, 1.211, 1.169, 1.099, 1.000, 0.988, 0.982, 0.968, 0.965, 0.975,
                     0.424, 0.363, 0.300, 0.252, 0.214, 0.185 };
            // Because it shares length and Set arguments with thrustMilitary and dragI, the three
            // arrays line up index by index. The peak is 1.440 at the nineteenth entry, and the
            // value is 1.000 at the twenty-seventh.
            double[] thrustMax = new double[] { 0.898, 0.900, 0.905, 0.913, 0.925, 0.940, 0.958, 0.980, 1.005, 1.034,
                 1.065, 1.100, 1.139, 1.181, 1.226, 1.274, 1.326, 1.381, 1.440, 1.433,
                 1.363, 1.296, 1.249, 1.192, 1.145, 1.088, 1.000, 0.987, 0.971, 0.950,
                 0.950, 0.950, 0 };
            // Built here with new Table1D() and filled at once, before CreateTables runs; neither
            // MiG-21 class in this file assigns a thrust table.
            ThrustMaxTable = new Table1D();
            ThrustMaxTable.Set(609.6, 0, thrustMax, false);
            // At the twenty-ninth entry this array holds 0.901 against thrustMax's 0.971. From the
            // thirtieth entry on it is 0, while thrustMax keeps 0.950 until its own final 0.
            double[] thrustMilitary = new double[] { 0.896, 0.900, 0.905, 0.913, 0.922, 0.929, 0.937, 0.943, 0.952, 0.959,
                 0.967, 0.969, 0.970, 0.971, 0.973, 0.974, 0.975, 0.976, 0.977, 0.973,
                 0.968, 0.964, 0.959, 0.953, 0.946, 0.938, 0.929, 0.916, 0.901, 0,
                 0, 0, 0 };
            ThrustMilitaryTable = new Table1D();
            ThrustMilitaryTable.Set(609.6, 0, thrustMilitary, false);

            // Three guns of one name; GunCounts of 3 matches the three GunPoints entries below.
            GunNames = new string[] { "30MM_NR30" };
            GunCounts = new int[] { 3 };
            GunAmmo = 201;
            GunsInWings = false;
            GunPoints = new Vector3D[3];
            // The first point is set apart on its own, and the other two mirror each other at ±0.9
            // on the first coordinate.
            GunPoints[0] = new Vector3D( 0.34, 5.23, -0.48);
            GunPoints[1] = new Vector3D(-0.9,  3.91, -0.07);
            GunPoints[2] = new Vector3D( 0.9,  3.91, -0.07);

            RadarName = "SRD-3";
            // Marked ranging only, and no RadarRange is assigned, unlike the MiG-21M entries.
            RadarRangingOnly = true;
            RadarTrackMax = 1;
            RadioPoints = new Vector3D[2];
            RadioPoints[0] = new Vector3D(-4.28, -2.53, -0.17);
            RadioPoints[1] = new Vector3D( 4.28, -2.53, -0.17);
            // Two exhaust points mirrored on the first coordinate; this is the only entry in these
            // files that also sets TwinEngines.
            ExhaustPoints = new Vector3D[2];
            ExhaustPoints[0] = new Vector3D(-0.34, -4.87, 0.073);
            ExhaustPoints[1] = new Vector3D( 0.34, -4.87, 0.073);
            TwinEngines = true;

            // Runs after the thrust tables are already filled; only the six tables below are
            // filled after this call.
            CreateTables();
            LiftTable.Set(0.1, 0, lift, false);
            DragGTable.Set(dragGStep, dragGStart, dragG, false);
            DragGAglTable.Set(dragGAglStep, dragGAglStart, dragGAgl, false);
            DragITable.Set(609.6, 0, dragI, false);
            Drag0Table.Set(0.1, 0, drag0, false);
            Drag0Table.MultiplyValues(Drag0Multiplier);
            DragUTable.Set(0.1, 0, dragU, false);
            DragUTable.MultiplyValues(DragUMultiplier);
            // Called after every assignment above, including the thrust tables.
            UpdateDerivedValues();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so all setup, including UpdateDerivedValues,
        /// runs before IsEnemy is assigned. Anything that call computed used the flag's earlier
        /// value.
        /// </summary>
        public Mig19S(bool isEnemy) : this()
        {
            IsEnemy = isEnemy;
        }
    }

    /// <summary>
    /// Shares almost all of its airframe and table data with Mig21F_B. The differences are roll
    /// rate, engine thrust, weights, PitchMomentZero, ElevatorPower and one dragG entry, plus its
    /// AA-2 missiles, its single gun with 60 rounds and the SRD-5M radar.
    /// </summary>
    public class Mig21: PrefabEntity
    {
        public Mig21()
        {
            Filename = "MiG-21F";
            Designation = "MiG-21F-13 'Fishbed-C'";
            Country = Countries.RealWorldCountries.SOVIET;
            YearFrom = 1960;
            YearTo   = 1967;

            Rarity = 4;
            Sheet  = "MiG-21";

            // handling
            StandardRollRate = 0.9;
            // StandardPitchRate is set only in the two MiG-21 entries in this file.
            StandardPitchRate = 8.5;
            StandardYawRate = 0.9;
            StandardRollT = 0.4;
            StandardPitchT = 2;
            StandardYawT = 2;

            VelocityStalling = 120;
            VelocityMax = 391;
            MachCritical = 0.94;
            AoAMax      = 21;
            NegativeLoadFactorMax = 4;
            LoadFactorMax = 8.06;
            Backgroundtext = "The MiG-21F-13 is an improved version of the MiG-21F armed with AA-2 missiles.";
            EngineThruMilitary = 4871;
            EngineThruMax = 2114.5;
            Weight = 31857.8;
            Wempty = 4404.9;
            MaxFuelWeight = 34967.2;
            WingArea = 23;
            WingSpan = 7.15;
            MeanChord = 4;
            TailArm = 7;
            VelocityMaxSeaLevel = 305.56;
            MachMax = 2.048;
            MachDragDivergence = 0.98;
            ServiceCeiling = 19000;
            MaxSpeedAltitude = 14630.4;
            PitchMomentZero = -0.0436;
            LiftSlope = 3.2445;
            DragZeroLift = 0.0175;
            PitchDamping = -14.0988;
            PitchAlphaRateDamping = -1.5615;
            PitchStability = -0.7418;
            RollSideslip = -0.0506;
            RollDamping = -0.1936;
            RollYawRate = 0.0476;
            YawStability = 0.231;
            YawRollRate = 0.0071;
            ElevatorPower = -2.2139;
            AileronPower = 0.617;
            RudderPower = 0.15;
            InertiaX = 26.66;
            InertiaY = 240;
            InertiaZ = 177.1;

            // Has 22 entries, one more than the MiG-21M lift array, with slightly higher values
            // from the eleventh entry on.
            double[] lift = new double[] { 1, 1, 1, 1, 1, 1, 0.999, 1.011, 1.022, 1.022,
                1.969, 2.085, 2.112, 2.140, 2.152, 2.139, 2.131, 2.123, 2.106, 2.076, 2.043, 2.003 };
            EnableDrag = true;
            Drag0Multiplier = 56290.2;
            DragUMultiplier = 38245.9;
            // Has 35 entries; the first 19 match the MiG-21M dragI, after which this one falls
            // faster, with 0.291 against 0.303 at the twentieth entry.
            double[] dragI = new double[] { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
                 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291,
                 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107, 0.092, 0.079, 0.067,
                 0.057, 0.049, 0.041, 0.034, 0 };
            double[] drag0 = new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
                1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.170, 3.48, 3.782, 4.069, 0.0 };
            double[] dragU = new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
                 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };
            double dragGStart = 0;
            double dragGStep = 0.1;
            double[] dragG = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.987, 0.971, 0.953, 0.953,
                 0.811, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809 };
            double dragGAglStart = 0;
            double dragGAglStep = 0.1;
            // Has 22 entries, the MiG-21M values plus a final 0.312.
            double[] dragGAgl = new double[] { 1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978,
                     0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312 };

            // Two slots, matched by two missile points at ±2.1 on the first coordinate.
            Armament = new string[] { "AA-2" };
            ArmamentSlots = new int[] { 2 };
            MissilePointsPlane = new Vector3D[2];
            MissilePointsPlane[0] = new Vector3D(-2.1, -0.58, -0.55);
            MissilePointsPlane[1] = new Vector3D( 2.1, -0.58, -0.55);

            GunNames = new string[] { "30MM_NR30" };
            GunCounts = new int[] { 1 };
            GunPoints = new Vector3D[1];
            // A single point off centre at 0.38; Mig21F_B adds its mirror at -0.38.
            GunPoints[0] = new Vector3D(0.38, 3.49, -0.42);
            GunAmmo = 60;
            GunsInWings = false;

            RadarName = "SRD-5M";
            RadarRangingOnly = true;
            RadarTrackMax = 1;
            RadioPoints = new Vector3D[2];
            RadioPoints[0] = new Vector3D(-3.63, -2.57, -0.18);
            RadioPoints[1] = new Vector3D( 3.63, -2.57, -0.18);
            ExhaustPoints = new Vector3D[1];
            ExhaustPoints[0] = new Vector3D(0, -6.1, 0);

            // The table filling below is the same as in Mig21F_B, so edits to one usually apply to
            // both.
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

        /// <summary>
        /// Chains to the parameterless constructor first, so IsEnemy is set only after
        /// UpdateDerivedValues has already run.
        /// </summary>
        public Mig21(bool isEnemy) : this()
        {
            IsEnemy = isEnemy;
        }
    }

    /// <summary>
    /// Assigns no Armament or missile points and has no constructor taking isEnemy. Its roll rate
    /// is 0.8, against 0.9 on Mig21.
    /// </summary>
    public class Mig21F_B: PrefabEntity
    {
        public Mig21F_B()
        {
            Filename = "MiG-21F_B";
            Designation = "MiG-21F 'Fishbed-B'";
            Country = Countries.RealWorldCountries.SOVIET;
            YearFrom = 1959;
            YearTo   = 1962;

            Rarity = 1;
            Sheet  = "MiG-21";

            // handling
            StandardRollRate = 0.8;
            StandardPitchRate = 8.5;
            StandardYawRate = 0.9;
            StandardRollT = 0.4;
            StandardPitchT = 2;
            StandardYawT = 2;

            VelocityStalling = 120;
            VelocityMax = 391;
            MachCritical = 0.94;
            AoAMax      = 21;
            NegativeLoadFactorMax = 4;
            LoadFactorMax = 8.06;
            Backgroundtext = "The MiG-21F is a Mach 2 fighter for the Soviet Air Force.";
            EngineThruMilitary = 4819;
            EngineThruMax = 1891.1;
            Weight = 31517.7;
            Wempty = 4357.9;
            MaxFuelWeight = 34593.9;
            WingArea = 23;
            WingSpan = 7.15;
            MeanChord = 4;
            TailArm = 7;
            VelocityMaxSeaLevel = 305.56;
            MachMax = 2.048;
            MachDragDivergence = 0.98;
            ServiceCeiling = 19000;
            MaxSpeedAltitude = 14630.4;
            PitchMomentZero = -0.0432;
            LiftSlope = 3.2445;
            DragZeroLift = 0.0175;
            PitchDamping = -14.0988;
            PitchAlphaRateDamping = -1.5615;
            PitchStability = -0.7418;
            RollSideslip = -0.0506;
            RollDamping = -0.1936;
            RollYawRate = 0.0476;
            YawStability = 0.231;
            YawRollRate = 0.0071;
            ElevatorPower = -2.2032;
            AileronPower = 0.617;
            RudderPower = 0.15;
            InertiaX = 26.66;
            InertiaY = 240;
            InertiaZ = 177.1;

            double[] lift = new double[] { 1, 1, 1, 1, 1, 1, 0.999, 1.011, 1.022, 1.022,
                1.969, 2.085, 2.112, 2.140, 2.152, 2.139, 2.131, 2.123, 2.106, 2.076, 2.043, 2.003 };
            EnableDrag = true;
            Drag0Multiplier = 56290.2;
            DragUMultiplier = 38245.9;
            double[] dragI = new double[] { 1, 0.952, 0.906, 0.860, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614,
                 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.291,
                 0.254, 0.221, 0.193, 0.167, 0.144, 0.125, 0.107, 0.092, 0.079, 0.067,
                 0.057, 0.049, 0.041, 0.034, 0 };
            double[] drag0 = new double[] { 1.000, 0.979, 0.972, 0.979, 1.000, 1.035, 1.084, 1.149, 1.230, 1.329,
                1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 3.17, 3.48, 3.782, 4.069, 0.0 };
            double[] dragU = new double[] { 1.000, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.160,
                 1.231, 1.305, 1.382, 1.463, 1.545, 1.626, 1.701, 1.770, 1.827, 1.868, 1.889, 1.884, 0.0 };
            double dragGStart = 0;
            double dragGStep = 0.1;
            // Differs from the Mig21 dragG only at the eleventh entry, 0.810 against 0.811.
            double[] dragG = new double[] { 1.000, 1.000, 1.000, 1.000, 1.000, 1.000, 0.987, 0.971, 0.953, 0.953,
                 0.810, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809, 0.809 };
            double dragGAglStart = 0;
            double dragGAglStep = 0.1;
            double[] dragGAgl = new double[] { 1.287, 1.269, 1.215, 1.126, 1.000, 0.985, 0.978, 0.963, 0.963, 0.978,
                     0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312 };

            // Two guns matched by two mirrored GunPoints; GunAmmo is 120 here, against 60 for
            // Mig21's single gun.
            GunNames = new string[] { "30MM_NR30" };
            GunCounts = new int[] { 2 };
            GunPoints = new Vector3D[2];
            GunPoints[0] = new Vector3D( 0.38, 3.49, -0.42);
            GunPoints[1] = new Vector3D(-0.38, 3.49, -0.42);
            GunAmmo = 120;
            GunsInWings = false;

            RadarName = "SRD-5";
            RadarRangingOnly = true;
            RadarTrackMax = 1;
            RadioPoints = new Vector3D[2];
            RadioPoints[0] = new Vector3D(-3.63, -2.57, -0.18);
            RadioPoints[1] = new Vector3D( 3.63, -2.57, -0.18);
            ExhaustPoints = new Vector3D[1];
            ExhaustPoints[0] = new Vector3D(0, -6.1, 0);

            CreateTables();
            LiftTable.Set(0.1, 0, lift, false);
            DragGTable.Set(dragGStep, dragGStart, dragG, false);
            DragGAglTable.Set(dragGAglStep, dragGAglStart, dragGAgl, false);
            DragITable.Set(609.6, 0, dragI, false);
            Drag0Table.Set(0.1, 0, drag0, false);
            Drag0Table.MultiplyValues(Drag0Multiplier);
            DragUTable.Set(0.1, 0, dragU, false);
            DragUTable.MultiplyValues(DragUMultiplier);
            // Called last, after all six tables are filled and scaled.
            UpdateDerivedValues();
        }
    }
}
