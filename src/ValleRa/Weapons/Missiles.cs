/*
 * Defines missile subclasses whose only code is a parameterless constructor. Each one fills the
 * inherited fields with fixed values and then calls the inherited Initialize(). No class adds
 * fields or methods; they differ only in the strings, numbers, GuidanceType and flags they assign.
 * C# runs the base constructor before each derived constructor body, so these assignments
 * overwrite anything the missile base sets. Because Initialize() is the last statement everywhere,
 * it runs after all of a class's assignments. Fields a class leaves unassigned (oldname, hasIrccm,
 * and track_pct in some classes) keep whatever the base leaves in them.
 */
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// The only class here with SemiActiveRadar guidance. It is one of just two classes, with As30,
    /// that give peakthrust and burntime nonzero values.
    /// </summary>
    public class Aim7P : missile
    {
        public Aim7P()
        {
            designation = "AIM-7P";
            name = "AIM-7P Sparrow";
            // oldname is only stored here; nothing in these classes reads it. The string matches
            // no designation assigned in this file.
            oldname = "AIM-7M";
            mass = 231.33;
            diameter = 0.2;
            length = 3.67;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 40;
            maxacceleration = 2;
            guidance = GuidanceType.SemiActiveRadar;
            Static_Pk = 80;
            maxG = 15;
            // Other classes assign 2.5 and 3.5 to launcherType, so the field must be
            // floating-point; an integer field would reject those literals at compile time.
            launcherType = 6;
            info_max_locks_spotted = 95;
            lockTime = 0.3;
            gimbalLimit = 45;
            // seekerQuality takes both float literals (0.5f) and double literals (0.6) across
            // these classes, so it must be a double, since a double literal never converts
            // implicitly to float. 0.5f widens to exactly 0.5.
            seekerQuality = 0.5f;
            minRange = 500;
            // 70000 is the largest fuse_radius in the file; the next largest is Aim9X's 40000.
            fuse_radius = 70000;
            fuel = 114.2;
            track_pct = 80;
            // track_abl_rate is 0.5 here, while every Aim9 class sets 0, As30 sets 0.1 and the Kh
            // classes set 0.3.
            track_abl_rate = 0.5;
            dragFactor = 2.61;
            ground_rdr_jam_range = 20;
            // peakthrust and burntime are set as a pair. Every other class except As30 sets both
            // to zero, so changing one without the other makes this class the odd case.
            peakthrust = 23.5;
            burntime = 0.301;
            // A fresh Vector3D is built for each instance. Every class in the file offsets only
            // along Y, keeping X and Z at zero.
            centerOfMassOffset = new Vector3D(0,-1.83, 0);
            // noDamage is false for Aim7P, As30 and the Kh classes, and true for every Aim9 class.
            noDamage = false;
            smokeSize = 2.5;
            // Runs after every assignment above. Moving it earlier would let Initialize see base
            // values instead of this class's values for anything it reads.
            Initialize();
        }
    }
    /// <summary>
    /// The only class using InfraredRearAspect guidance. Its track_pct of 10 is the lowest of all
    /// classes that set that field. Aim9F later names this class's designation as its oldname.
    /// </summary>
    public class Aim9B : missile
    {
        public Aim9B()
        {
            designation = "AIM-9B";
            name = "AIM-9B Sidewinder";
            mass = 71.22;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.677;
            torque = 2.31;
            maneuverability = 4.5;
            maxacceleration = 0.5;
            guidance = GuidanceType.InfraredRearAspect;
            Static_Pk = 65;
            maxG = 14;
            launcherType = 2;
            info_max_locks_spotted = 70;
            // lockTime also receives 0.3, 0.18 and 0.16 elsewhere, so it is a double. 0.5f is
            // exactly representable and becomes 0.5. A float literal such as 0.3f would widen to a
            // slightly different double than 0.3, so these assignments must keep the double form
            // for such values.
            lockTime = 0.5f;
            gimbalLimit = 20;
            seekerQuality = 0.5f;
            minRange = 400;
            fuse_radius = 4800;
            fuel = 13.1;
            track_pct = 10;
            // The integer literal 0 converts to 0.0, matching the 0.0 the other Aim9 classes
            // write.
            track_abl_rate = 0;
            dragFactor = 2.2;
            ground_rdr_jam_range = 22;
            // Zero peakthrust and burntime here match every class except Aim7P and As30.
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.3;
            Initialize();
        }
    }
    /// <summary>
    /// Aim9G and Aim9H both set oldname to this class's designation "AIM-9D". Aim9G keeps the same
    /// mass, maxaoa, torque, maneuverability and maxG as this class.
    /// </summary>
    public class Aim9D : missile
    {
        public Aim9D()
        {
            designation = "AIM-9D";
            name = "AIM-9D Sidewinder";
            mass = 89.36;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.689;
            torque = 0.811;
            maneuverability = 10.2;
            maxacceleration = 0.5;
            guidance = GuidanceType.Infrared;
            Static_Pk = 65;
            maxG = 24;
            launcherType = 4;
            info_max_locks_spotted = 75;
            lockTime = 0.5f;
            gimbalLimit = 25;
            // The double literal 0.6 is stored as is; compare Aim9B's 0.5f, which widens exactly.
            seekerQuality = 0.6;
            minRange = 400;
            fuse_radius = 14000;
            fuel = 30.1;
            track_pct = 40;
            track_abl_rate = 0.0;
            dragFactor = 2.62;
            ground_rdr_jam_range = 21;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Aim9E2 repeats nearly all of these values, changing only info_max_locks_spotted,
    /// gimbalLimit, seekerQuality and track_pct.
    /// </summary>
    public class Aim9E : missile
    {
        public Aim9E()
        {
            designation = "AIM-9E";
            name = "AIM-9E Sidewinder";
            mass = 74.48;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.651;
            torque = 0.776;
            maneuverability = 4.5;
            maxacceleration = 0.5;
            guidance = GuidanceType.Infrared;
            Static_Pk = 70;
            maxG = 18;
            // A fractional launcherType; Aim9E2 and As30 also use 2.5, and Kh25 uses 3.5.
            launcherType = 2.5;
            info_max_locks_spotted = 75;
            lockTime = 0.5f;
            gimbalLimit = 20;
            seekerQuality = 0.5f;
            minRange = 400;
            fuse_radius = 8000;
            fuel = 15.8;
            track_pct = 20;
            track_abl_rate = 0.0;
            dragFactor = 2.2;
            ground_rdr_jam_range = 24.4;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Compared with Aim9E, only designation, name and oldname change, plus four values:
    /// info_max_locks_spotted 80 instead of 75, gimbalLimit 25 instead of 20, seekerQuality 0.6
    /// instead of 0.5f, and track_pct 40 instead of 20.
    /// </summary>
    public class Aim9E2 : missile
    {
        public Aim9E2()
        {
            designation = "AIM-9E-2";
            name = "AIM-9E-2 Sidewinder";
            // "AIM-9E" equals the designation string assigned in Aim9E.
            oldname = "AIM-9E";
            mass = 74.48;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.651;
            torque = 0.776;
            maneuverability = 4.5;
            maxacceleration = 0.5;
            guidance = GuidanceType.Infrared;
            Static_Pk = 70;
            maxG = 18;
            launcherType = 2.5;
            info_max_locks_spotted = 80;
            lockTime = 0.5f;
            gimbalLimit = 25;
            seekerQuality = 0.6;
            minRange = 400;
            fuse_radius = 8000;
            fuel = 15.8;
            track_pct = 40;
            track_abl_rate = 0.0;
            dragFactor = 2.2;
            ground_rdr_jam_range = 24.4;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Keeps Aim9B's maxaoa, torque, maneuverability, maxG and launcherType, and switches guidance
    /// from InfraredRearAspect to Infrared. It also raises values such as Static_Pk from 65 to 70
    /// and track_pct from 10 to 20.
    /// </summary>
    public class Aim9F : missile
    {
        public Aim9F()
        {
            designation = "AIM-9F";
            name = "AIM-9F Sidewinder";
            oldname = "AIM-9B";
            mass = 76;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.677;
            torque = 2.31;
            maneuverability = 4.5;
            maxacceleration = 0.5;
            guidance = GuidanceType.Infrared;
            Static_Pk = 70;
            maxG = 14;
            launcherType = 2;
            info_max_locks_spotted = 75;
            lockTime = 0.5f;
            gimbalLimit = 25;
            seekerQuality = 0.6;
            minRange = 400;
            fuse_radius = 5200;
            fuel = 12.9;
            track_pct = 20;
            track_abl_rate = 0.0;
            dragFactor = 2.24;
            ground_rdr_jam_range = 24.2;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Against Aim9D, the values that change include Static_Pk (65 to 70), launcherType (4 to 5),
    /// gimbalLimit (25 to 30), seekerQuality (0.6 to 0.7), fuse_radius (14000 to 16000), fuel (30.1
    /// to 38.6) and track_pct (40 to 50).
    /// </summary>
    public class Aim9G : missile
    {
        public Aim9G()
        {
            designation = "AIM-9G";
            name = "AIM-9G Sidewinder";
            oldname = "AIM-9D";
            mass = 89.36;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.689;
            torque = 0.811;
            maneuverability = 10.2;
            maxacceleration = 0.5;
            guidance = GuidanceType.Infrared;
            Static_Pk = 70;
            maxG = 24;
            launcherType = 5;
            info_max_locks_spotted = 80;
            lockTime = 0.5f;
            gimbalLimit = 30;
            seekerQuality = 0.7;
            minRange = 400;
            fuse_radius = 16000;
            fuel = 38.6;
            track_pct = 50;
            track_abl_rate = 0.0;
            dragFactor = 2.61;
            ground_rdr_jam_range = 20;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Shares maxaoa, torque and maneuverability with Aim9D and Aim9G but sets a lower mass of
    /// 84.50. Its maxG of 29 sits between Aim9G's 24 and Aim9L's 32.
    /// </summary>
    public class Aim9H : missile
    {
        public Aim9H()
        {
            designation = "AIM-9H";
            name = "AIM-9H Sidewinder";
            oldname = "AIM-9D";
            mass = 84.50;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.689;
            torque = 0.811;
            maneuverability = 10.2;
            // maxacceleration also receives 0.4 and 1 elsewhere, so it is a double. 0.5f widens
            // exactly to 0.5, the same as the plain 0.5 in other classes.
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 85;
            maxG = 29;
            launcherType = 7;
            info_max_locks_spotted = 90;
            lockTime = 0.4;
            gimbalLimit = 35;
            seekerQuality = 0.8;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 47.5;
            track_pct = 60;
            track_abl_rate = 0.0;
            dragFactor = 2.63;
            ground_rdr_jam_range = 20;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Aim9N, Aim9P, Aim9P2 and Aim9P3 all set oldname to this class's designation "AIM-9J". Aim9N
    /// and Aim9P start from these values.
    /// </summary>
    public class Aim9J : missile
    {
        public Aim9J()
        {
            designation = "AIM-9J";
            name = "AIM-9J Sidewinder";
            mass = 77.11;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            // 4.5f is exact in float, so maneuverability ends up equal to the 4.5 written in
            // Aim9N.
            maneuverability = 4.5f;
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 85;
            maxG = 22;
            launcherType = 7;
            info_max_locks_spotted = 85;
            lockTime = 0.4;
            gimbalLimit = 35;
            seekerQuality = 0.7;
            minRange = 400;
            fuse_radius = 14000;
            fuel = 33.5;
            track_pct = 60;
            track_abl_rate = 0.0;
            dragFactor = 2.14;
            ground_rdr_jam_range = 24.4;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// The first class in the file with InfraredAllAspect guidance. Aim9M names it as oldname and
    /// keeps its mass, length, maxaoa, torque, fuse_radius, fuel and dragFactor.
    /// </summary>
    public class Aim9L : missile
    {
        public Aim9L()
        {
            designation = "AIM-9L";
            name = "AIM-9L Sidewinder";
            mass = 88.45;
            diameter = 0.127;
            length = 2.85;
            maxaoa = 0.713;
            torque = 0.834;
            maneuverability = 9.4;
            maxacceleration = 0.5;
            guidance = GuidanceType.InfraredAllAspect;
            Static_Pk = 90;
            maxG = 32;
            launcherType = 9;
            info_max_locks_spotted = 95;
            lockTime = 0.3;
            gimbalLimit = 35;
            seekerQuality = 0.8;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 47.2;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Compared with Aim9L, the values that change are Static_Pk (90 to 95), maxG (32 to 35),
    /// info_max_locks_spotted (95 to 98), lockTime (0.3 to 0.18), gimbalLimit (35 to 40),
    /// seekerQuality (0.8 to 0.9), minRange (400 to 250) and track_pct (80 to 90). hasIrccm is also
    /// set.
    /// </summary>
    public class Aim9M : missile
    {
        public Aim9M()
        {
            designation = "AIM-9M";
            name = "AIM-9M Sidewinder";
            oldname = "AIM-9L";
            mass = 88.45;
            diameter = 0.127;
            length = 2.85;
            maxaoa = 0.713;
            torque = 0.834;
            maneuverability = 9.4;
            maxacceleration = 0.5;
            guidance = GuidanceType.InfraredAllAspect;
            Static_Pk = 95;
            maxG = 35;
            launcherType = 9;
            info_max_locks_spotted = 98;
            lockTime = 0.18;
            gimbalLimit = 40;
            seekerQuality = 0.9;
            minRange = 250;
            fuse_radius = 18000;
            fuel = 47.2;
            track_pct = 90;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            // hasIrccm is set to true only here and in Aim9P2, Aim9P3, Aim9P4, Aim9P5 and Aim9X.
            // Every other class leaves it at the base value.
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Apart from oldname, this differs from Aim9J only in info_max_locks_spotted (90 instead of
    /// 85) and track_pct (70 instead of 60).
    /// </summary>
    public class Aim9N : missile
    {
        public Aim9N()
        {
            designation = "AIM-9N";
            name = "AIM-9N Sidewinder";
            oldname = "AIM-9J";
            mass = 77.11;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 4.5;
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 85;
            maxG = 22;
            launcherType = 7;
            info_max_locks_spotted = 90;
            lockTime = 0.4;
            gimbalLimit = 35;
            seekerQuality = 0.7;
            minRange = 400;
            fuse_radius = 14000;
            fuel = 33.5;
            track_pct = 70;
            track_abl_rate = 0.0;
            dragFactor = 2.14;
            ground_rdr_jam_range = 24.4;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Keeps Aim9J's airframe values and lockTime, and raises Static_Pk to 90, launcherType to 9,
    /// fuse_radius to 18000, fuel to 49.7 and track_pct to 80.
    /// </summary>
    public class Aim9P : missile
    {
        public Aim9P()
        {
            designation = "AIM-9P";
            name = "AIM-9P Sidewinder";
            oldname = "AIM-9J";
            mass = 77.11;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 4.5;
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 90;
            maxG = 22;
            launcherType = 9;
            info_max_locks_spotted = 90;
            lockTime = 0.4;
            gimbalLimit = 35;
            seekerQuality = 0.7;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 49.7;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
        /// <summary>
        /// Same as Aim9P except maxG 24 instead of 22, info_max_locks_spotted 95 instead of 90,
        /// lockTime 0.3 instead of 0.4, and hasIrccm set to true.
        /// </summary>
        public class Aim9P2 : missile
    {
        public Aim9P2()
        {
            designation = "AIM-9P-2";
            name = "AIM-9P-2 Sidewinder";
            oldname = "AIM-9J";
            mass = 77.11;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 4.5;
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 90;
            maxG = 24;
            launcherType = 9;
            info_max_locks_spotted = 95;
            lockTime = 0.3;
            gimbalLimit = 35;
            seekerQuality = 0.7;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 49.7;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Builds on Aim9P2 with mass 88.45, maneuverability 9.4, info_max_locks_spotted 97,
    /// seekerQuality 0.8 and fuel 45.6 in place of 49.7.
    /// </summary>
    public class Aim9P3 : missile
    {
        public Aim9P3()
        {
            designation = "AIM-9P-3";
            name = "AIM-9P-3 Sidewinder";
            oldname = "AIM-9J";
            mass = 88.45;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 9.4;
            maxacceleration = 0.5f;
            guidance = GuidanceType.Infrared;
            Static_Pk = 90;
            maxG = 24;
            launcherType = 9;
            info_max_locks_spotted = 97;
            lockTime = 0.3;
            gimbalLimit = 35;
            seekerQuality = 0.8;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 45.6;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
        /// <summary>
        /// Matches Aim9P3 except that oldname is left unset, maxacceleration is 0.4, and guidance
        /// becomes InfraredAllAspect.
        /// </summary>
        public class Aim9P4 : missile
    {
        public Aim9P4()
        {
            designation = "AIM-9P-4";
            name = "AIM-9P-4 Sidewinder";
            mass = 88.45;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 9.4;
            // The only 0.4 maxacceleration in the file; every other Aim9 class assigns 0.5 in
            // float or double form.
            maxacceleration = 0.4;
            guidance = GuidanceType.InfraredAllAspect;
            Static_Pk = 90;
            maxG = 24;
            launcherType = 9;
            info_max_locks_spotted = 97;
            lockTime = 0.3;
            gimbalLimit = 35;
            seekerQuality = 0.8;
            minRange = 400;
            fuse_radius = 18000;
            fuel = 45.6;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Against Aim9P4, maxacceleration returns to 0.5f, Static_Pk rises to 95, lockTime drops to
    /// 0.18, seekerQuality rises to 0.9 and minRange drops to 250.
    /// </summary>
    public class Aim9P5 : missile
    {
        public Aim9P5()
        {
            designation = "AIM-9P-5";
            name = "AIM-9P-5 Sidewinder";
            mass = 88.45;
            diameter = 0.127;
            length = 2.83;
            maxaoa = 0.664;
            torque = 0.789;
            maneuverability = 9.4;
            maxacceleration = 0.5f;
            guidance = GuidanceType.InfraredAllAspect;
            Static_Pk = 95;
            maxG = 24;
            launcherType = 9;
            info_max_locks_spotted = 97;
            lockTime = 0.18;
            gimbalLimit = 35;
            seekerQuality = 0.9;
            minRange = 250;
            fuse_radius = 18000;
            fuel = 45.6;
            track_pct = 80;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.41, 0);
            noDamage = true;
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
    /// <summary>
    /// Holds the file's extremes for several fields: maxG 50, gimbalLimit 60, lockTime 0.16 and
    /// seekerQuality 1. Among the Aim9 classes it also has the longest length, 3.02, and the most
    /// fuel, 75.
    /// </summary>
    public class Aim9X : missile
    {
        public Aim9X()
        {
            designation = "AIM-9X";
            name = "AIM-9X Sidewinder";
            mass = 85;
            diameter = 0.127;
            length = 3.02;
            maxaoa = 0.457;
            torque = 0.699;
            maneuverability = 9.4;
            maxacceleration = 1;
            guidance = GuidanceType.InfraredAllAspect;
            Static_Pk = 95;
            maxG = 50;
            launcherType = 9;
            info_max_locks_spotted = 98;
            lockTime = 0.16;
            gimbalLimit = 60;
            // 1f widens exactly to 1.0 in the double seekerQuality.
            seekerQuality = 1f;
            minRange = 250;
            fuse_radius = 40000;
            fuel = 75;
            track_pct = 95;
            track_abl_rate = 0.0;
            dragFactor = 2.1;
            ground_rdr_jam_range = 25;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0,-1.50, 0);
            noDamage = true;
            hasIrccm = true;
            smokeSize = 2.5;
            Initialize();
        }
    }
        /// <summary>
        /// As30 and the Kh classes never assign track_pct and all set maxacceleration to 0.
        /// track_pct therefore keeps the base value for them. The 2f lockTime is the longest in the
        /// file.
        /// </summary>
        public class As30 : missile
    {
        public As30()
        {
            designation = "AS-30";
            name = "AS-30";
            mass = 520;
            diameter = 0.34;
            length = 3.70;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 30;
            maxacceleration = 0;
            guidance = GuidanceType.CommandGuided;
            Static_Pk = 45;
            maxG = 10;
            launcherType = 2.5;
            info_max_locks_spotted = 75;
            lockTime = 2f;
            gimbalLimit = 15;
            seekerQuality = 0.35;
            minRange = 1500;
            fuse_radius = 15400;
            fuel = 38.8;
            track_abl_rate = 0.1;
            dragFactor = 1.98;
            ground_rdr_jam_range = 20;
            // With Aim7P, the only nonzero peakthrust and burntime pair; any code relying on these
            // values sees 7.3 and 0.865 here.
            peakthrust = 7.3;
            burntime = 0.865;
            centerOfMassOffset = new Vector3D(0, -1.597, 0);
            noDamage = false;
            smokeSize = 1.5;
            Initialize();
        }
    }
    /// <summary>
    /// Kh25ML, Kh25MR, Kh25MT, Kh25MP and Kh29 all set oldname to "AS-10", this class's
    /// designation.
    /// </summary>
    public class Kh25 : missile
    {
        public Kh25()
        {
            designation = "AS-10";
            name = "Kh-25 'AS-10 Karen'";
            mass = 299;
            diameter = 0.275;
            length = 3.75;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 89.6;
            maxacceleration = 0;
            guidance = GuidanceType.Laser;
            Static_Pk = 70;
            maxG = 10;
            launcherType = 3.5;
            info_max_locks_spotted = 80;
            lockTime = 1f;
            gimbalLimit = 25;
            seekerQuality = 0.5f;
            minRange = 1500;
            fuse_radius = 11000;
            fuel = 21.2;
            track_abl_rate = 0.3;
            dragFactor = 2.46;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.34, 0);
            noDamage = false;
            smokeSize = 2;
            Initialize();
        }
    }
    /// <summary>
    /// Compared with Kh25, the values that change are Static_Pk (70 to 80), launcherType (3.5 to
    /// 4), info_max_locks_spotted (80 to 85), lockTime (1f to 0.6), gimbalLimit (25 to 30),
    /// seekerQuality (0.5f to 0.6) and minRange (1500 to 500).
    /// </summary>
    public class Kh25ML : missile
    {
        public Kh25ML()
        {
            designation = "AS-10ML";
            name = "Kh-25ML AS-10 'Karen'";
            oldname = "AS-10";
            mass = 299;
            diameter = 0.275;
            length = 3.75;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 89.6;
            maxacceleration = 0;
            guidance = GuidanceType.Laser;
            Static_Pk = 80;
            maxG = 10;
            launcherType = 4;
            info_max_locks_spotted = 85;
            lockTime = 0.6;
            gimbalLimit = 30;
            seekerQuality = 0.6;
            minRange = 500;
            fuse_radius = 11000;
            fuel = 21.2;
            track_abl_rate = 0.3;
            dragFactor = 2.46;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.34, 0);
            noDamage = false;
            smokeSize = 2;
            Initialize();
        }
    }
    /// <summary>
    /// Identical to Kh25ML in every numeric value; only designation, name and guidance differ, with
    /// CommandGuided instead of Laser.
    /// </summary>
    public class Kh25MR : missile
    {
        public Kh25MR()
        {
            designation = "AS-10MR";
            name = "Kh-25MR AS-10 'Karen'";
            oldname = "AS-10";
            mass = 299;
            diameter = 0.275;
            length = 3.75;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 89.6;
            maxacceleration = 0;
            guidance = GuidanceType.CommandGuided;
            Static_Pk = 80;
            maxG = 10;
            launcherType = 4;
            info_max_locks_spotted = 85;
            lockTime = 0.6;
            gimbalLimit = 30;
            seekerQuality = 0.6;
            minRange = 500;
            fuse_radius = 11000;
            fuel = 21.2;
            track_abl_rate = 0.3;
            dragFactor = 2.46;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.34, 0);
            noDamage = false;
            smokeSize = 2;
            Initialize();
        }
    }
    /// <summary>
    /// Every value here equals Kh25ML's except designation and name, so instances of the two
    /// classes differ only in those strings.
    /// </summary>
    public class Kh25MT : missile
    {
        public Kh25MT()
        {
            designation = "AS-10MT";
            name = "Kh-25MT AS-10 'Karen'";
            oldname = "AS-10";
            mass = 299;
            diameter = 0.275;
            length = 3.75;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 89.6;
            maxacceleration = 0;
            guidance = GuidanceType.Laser;
            Static_Pk = 80;
            maxG = 10;
            launcherType = 4;
            info_max_locks_spotted = 85;
            lockTime = 0.6;
            gimbalLimit = 30;
            seekerQuality = 0.6;
            minRange = 500;
            fuse_radius = 11000;
            fuel = 21.2;
            track_abl_rate = 0.3;
            dragFactor = 2.46;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.34, 0);
            noDamage = false;
            smokeSize = 2;
            Initialize();
        }
    }
        /// <summary>
        /// Takes Kh25ML's values but uses AntiRadiation guidance, lockTime 0.8, seekerQuality 0.8
        /// and minRange 1500. Its designation "AS-12MP" differs from the "AS-10" it stores as
        /// oldname.
        /// </summary>
        public class Kh25MP : missile
    {
        public Kh25MP()
        {
            designation = "AS-12MP";
            name = "Kh-25MP AS-12 'Kegler'";
            oldname = "AS-10";
            mass = 299;
            diameter = 0.275;
            length = 3.75;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 89.6;
            maxacceleration = 0;
            guidance = GuidanceType.AntiRadiation;
            Static_Pk = 80;
            maxG = 10;
            launcherType = 4;
            info_max_locks_spotted = 85;
            lockTime = 0.8;
            gimbalLimit = 30;
            seekerQuality = 0.8;
            minRange = 1500;
            fuse_radius = 11000;
            fuel = 21.2;
            track_abl_rate = 0.3;
            dragFactor = 2.46;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.34, 0);
            noDamage = false;
            smokeSize = 2;
            Initialize();
        }
    }
    /// <summary>
    /// Uses Laser guidance like Kh25. It has the file's highest maneuverability, 111, and lowest
    /// dragFactor, 1.68. Its centerOfMassOffset matches Aim7P's -1.83 rather than the Kh25 family's
    /// -1.34.
    /// </summary>
    public class Kh29 : missile
    {
        public Kh29()
        {
            designation = "AS-14";
            name = "Kh-29 'AS-14 Kedge'";
            oldname = "AS-10";
            mass = 287;
            diameter = 0.275;
            length = 3.525;
            maxaoa = 0.44;
            torque = 0.615;
            maneuverability = 111;
            maxacceleration = 0;
            guidance = GuidanceType.Laser;
            Static_Pk = 85;
            maxG = 10;
            launcherType = 2.5;
            info_max_locks_spotted = 90;
            lockTime = 0.5f;
            gimbalLimit = 35;
            seekerQuality = 0.7;
            minRange = 500;
            fuse_radius = 15400;
            fuel = 49.1;
            track_abl_rate = 0.3;
            dragFactor = 1.68;
            ground_rdr_jam_range = 23.5;
            peakthrust =0;
            burntime =0;
            centerOfMassOffset = new Vector3D(0, -1.83, 0);
            noDamage = false;
            smokeSize = 1.5;
            Initialize();
        }
    }
}
