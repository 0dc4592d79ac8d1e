/*
 * Defines four aircraft as subclasses of PlaneDefinition. Each class holds all of its data in its
 * constructor and does nothing else. Each constructor follows the same sequence: scalar fields for
 * classification, service span, design loads, fuel, aerodynamic and moment coefficients and engine
 * force; then mirrored weapon and gun mount positions; then radar and suspensor settings; then
 * lookup tables. Two tables are created with new and filled at once, and the rest are filled only
 * after CreateTables. The two thrust tables are then scaled by engine-force fields set earlier,
 * and FinishInitialization is the final call in every constructor.
 */
using System;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// Declares no members of its own, so every value it sets lives in fields inherited from
/// PlaneDefinition and is written only by the constructor below.
/// </summary>
public class PlaneF5E : PlaneDefinition
{
    /// <summary>
    /// The order of the plain assignments does not matter among themselves. It does matter that the
    /// engine-force fields come before the thrust scaling near the end, and that nothing follows
    /// FinishInitialization.
    /// </summary>
    public PlaneF5E()
    {
        this.Classification_MilitaryDesignation = "F-5E";
        this.Classification_CommonName = "F-5E Tiger II";
        this.Classification_Nationality = ValleRa.PlaneInfo.Nationality.USAF;
        this.Service_EarliestIntroductionYear = 1975;
        this.Service_LastUsedYear = 1990;
        this.Service_Generation = 0;
        this.Classification_FoundryDesignation = "F-5";
        this.Visual_MinClippingDistanceM = 0.5;
        this.GeneralDesign_DesignMaxNormalGLoad = 2;
        this.GeneralDesign_DesignUltimateGLoad = 4;
        this.GeneralDesign_AbsoluteCeilingM = 150;
        this.Doc_GlobbalEntry_InstantiableByPlayersAndAdmins = true;
        // GeneralDesign_CriticalSpeedLimitKmH is set in this class only; none of the three PlaneF8
        // constructors assigns it.
        this.GeneralDesign_CriticalSpeedLimitKmH = 1326.9;
        this.center_of_gravity_coeff = 0.96;
        this.HullGeometry_SweepAngleDeg = 19.8;
        this.GeneralDesign_CatapultCoeff = 4.0;
        this.normal_accel_max_coeff = 8.837;
        this.Doc_ShortDescription = "The F-5E is an export fighter used by the US Aggressor squadrons.";
        this.FuelAmount_Internal_TakeOffKg = 4392.2;
        this.Navigation_MaxFuelTankFuelLoadKg = 2153;
        this.FuelAmount_Total_TakeOffKg = 34175.7;
        this.FuelFlow_Cruise_KgS = 4387.8;
        this.FuelFlow_MilitaryPower_KgS = 38616.2;
        this.FM1_ZeroLiftAttackAngle = 17.28;
        this.FM1_MaxPositiveAcceleration = 8.13;
        this.FM1_MaxNegativeAcceleration = 2.13;
        this.AerodynamicConvexity_Cy10 = 7.33;
        this.AerodynamicConvexity_Kya = 401.74;
        this.HullGeometry_AspectRatio = 1.63;
        this.HullGeometry_DragPolareKoeffInductive = 0.956;
        this.Doc_MaxInitialAltitudeM = 15800;
        this.Doc_MaxInitialAltitudeM_ByNormalAcceleration = 14630.4;
        this.coeff_speed_WRT_LandingRunWay = -0.0408;
        this.dCx0_gear_x_dAOAr = 5.5652;
        this.dCx0_flaps_x_dAOAr = 0.0202;
        this.dmz_x_dg = -41.8047;
        this.dmz_x_dwz = -4.6401;
        this.dmz_x_dmach = -1.0004;
        this.dmz_x_dvz = -0.1147;
        this.dmz_x_dmzp = -0.3302;
        this.cya_x_mz = 0.0725;
        this.cya_x_mx = 0.2422;
        this.cya_x_vz = -0.0312;
        this.mz_x_dwx = -2.322;
        this.mz_x_wx2 = 0.604;
        this.mx_x_wy = 0.18;
        this.Weight_UavFlightComputerUnitKg = 21.32;
        this.c_1_cy_alpha_rad_1 = 224.85;
        this.c_1_cy_alpha_rad_0 = 177.12;
        // KrilyaEngineAngleDeg_CritialAoA is set only in this class among the four in this file.
        this.KrilyaEngineAngleDeg_CritialAoA = 2.0;
        this.BvrTwsIfJam = true;
        // These two forces are read again further down as the factors passed to MultiplyValues for
        // the two thrust tables. Changing either one rescales its whole thrust table, not just one
        // point.
        this.Engine_PropellingForceN_AfterburnerMax = 44483;
        this.Engine_PropellingForceN_Military100 = 31138;

        // body_lift_mach_correct gets a fresh Table1D here instead of being filled after
        // CreateTables. It takes 29 entries, with seven repeats of 1.63, then 0.985 and a final
        // 0.0.
        this.body_lift_mach_correct = new Table1D();
        this.body_lift_mach_correct.Set(609.6, 0.0, new Double[] { 1.181, 1.190, 1.200, 1.213, 1.227, 1.242, 1.26, 1.279, 1.300, 1.324, 1.349, 1.376, 1.406, 1.437, 1.471, 1.507, 1.546, 1.587, 1.63, 1.63, 1.63, 1.63, 1.63, 1.63, 1.63, 1.63, 1.63, 0.985, 0.0 }, false);
        // spline_pitch_trim_mach is also created here. It has 29 entries, and the last four are 0,
        // so its tail drops straight from 0.875 to zero.
        this.spline_pitch_trim_mach = new Table1D();
        this.spline_pitch_trim_mach.Set(609.6, 0.0, new Double[] { 0.932, 0.934, 0.936, 0.938, 0.937, 0.940, 0.941, 0.945, 0.946, 0.948, 0.948, 0.951, 0.952, 0.953, 0.952, 0.955, 0.956, 0.954, 0.954, 0.947, 0.940, 0.933, 0.923, 0.912, 0.875, 0, 0, 0, 0 }, false);

        // One name and one PointsTypes value (2) describe the hardpoints. The position and
        // orientation arrays below each hold two entries, which is the same number as that type
        // value.
        this.wepFixed_PointsNames = new string[] { "AIM-9J" };
        this.wepFixed_PointsTypes = new Int32[] { 2 };
        // The two positions differ only in the sign of x (-4.184 and 4.184), forming a left/right
        // mirrored pair at the same height and depth.
        this.wepFixed_PointsPositions = new Vector3D[] 
        {
          new Vector3D(-4.184, -0.802, -0.196),
          new Vector3D(4.184, -0.802, -0.196) 
        };
        // Orientations pair with positions by index: the -x mount gets a third angle of 90 and the
        // +x mount gets -90, with the same -1 middle value.
        this.wepFixed_PointsOrientations = new Angles3D[]
        {
          new Angles3D(0, -1, 90),
          new Angles3D(0, -1, -90)
        };
        // The gun entry follows the same pattern: one name, one type value of 2, and two positions
        // mirrored in x at ±0.271 with equal y and z.
        this.wepGunPlaneFixed_PointsNames = new string[] { "20MM_M39" };
        this.wepGunPlaneFixed_PointsTypes = new Int32[] { 2 };
        this.wepGunPlaneFixed_PointsPositions = new Vector3D[] 
        { 
          new Vector3D(-0.271, 6.572, 0.253),
          new Vector3D(0.271, 6.572, 0.253) 
        };

        this.thermal_signature_coeff = 560;
        this.RadarName = "AN/APQ-153";
        this.Radar_Bvr_RangeSearchAircraftDetectionM = 18520;
        this.Radar_Bvr_vCount = 2;
        this.Radar_Bvr_hCount = 2;
        this.Radar_MaxLifetimeWhereScannerIlluminatesSec = 6;
        // Both the mount position and the mount angles are given as Vector3D values. The angles
        // use a third component of -10 and zeros elsewhere.
        this.Radar_Bvr_Mount = new Vector3D(-0.476, -1.802, -0.531);
        this.Radar_Bvr_MountAngles = new Vector3D(0, 0, -10);
        this.Radar_Bvr_MinElevationDeg = 0.6;
        {
            // table1 is declared inside a bare block, so its name goes out of scope when the block
            // ends. The semicolon after the closing brace is only an empty statement.
            double[,] table1 = new double[,]
            {
                {13.5, 0 },{14.5, 1 }
            };
            // The TablePair is built from two rows, 13.5 to 0 and 14.5 to 1. Only the block's end
            // limits its name; the object stays reachable through the field.
            this.Radar_PulseModulation_Law1_Amp = new TablePair(table1, false);
            // 0.017453292519943295 is π/180, the degree-to-radian ratio. TablePair decides which
            // part of the pair MultiplyScale applies it to.
            this.Radar_PulseModulation_Law1_Amp.MultiplyScale(0.017453292519943295);
        };
        this.Jammer_Pulse_RangeMaxM = 2.0;
        // The suspensor positions form another pair mirrored only in x (±4.009), slightly inboard
        // of the hardpoint pair above.
        this.Configuration_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(-4.009, -0.965, -0.169),
          new Vector3D(4.009, -0.965, -0.169)
        };
        // Radar suspensor positions are a mirrored pair at x = ±0.28 with identical y and z.
        this.Radar_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(-0.28, -6.273000000000001, 0.04),
          new Vector3D(0.28, -6.273000000000001, 0.04)
        };
        this.Configuration_SpecialFlag = true;

        // StaticStrengthAoaKoeff and the four tables after it are never created with new in this
        // constructor, unlike body_lift_mach_correct. CreateTables therefore runs before any of
        // their Set calls.
        this.CreateTables();
        // 18 entries, with the first six all 1. The jump to 1.946, the drop to 0.73 and the rise
        // to 2.029 are kept as written.
        this.StaticStrengthAoaKoeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 1, 1.009, 1.024, 1.040, 1.043, 1.946, 0.73, 2.029, 1.856, 1.734, 1.646, 1.580, 1.527 }, false);
        // 18 entries, falling from 1 and holding 0.643 for the last eight.
        this.center_of_gravity_koeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 0.982, 0.957, 0.925, 0.886, 0.886, 0.643, 0.643, 0.643, 0.643, 0.643, 0.643, 0.643, 0.643 }, false);
        // 18 entries, with 1.000 in fifth place, values above it before that point and values
        // below it after.
        this.polar_cx0_mach_ampl.Set(0.1, 0.0, new Double[] { 1.249, 1.233, 1.187, 1.110, 1.000, 0.985, 0.978, 0.963, 0.963, 0.924, 0.810, 0.705, 0.612, 0.532, 0.464, 0.414, 0.371, 0.334 }, false);
        // Uses the same first two Set arguments (609.6, 0.0) as the two tables created above,
        // while the other Set calls here use 0.1, 0.0. It has 29 entries running from 1 down to a
        // final 0.
        this.density_ratio_altitude.Set(609.6, 0.0, new Double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.576, 0.527, 0.482, 0.44, 0.401, 0.365, 0.332, 0.301, 0.273, 0.249, 0.227, 0.207, 0.19, 0.174, 0.156, 0.137, 0.12, 0.105, 0 }, false);
        // 19 ratios, with 1 in first and fifth place and 0 last. They stay dimensionless until the
        // next line scales them.
        this.thrust_afterburner_mach.Set(0.1, 0.0, new Double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 0 }, false);
        // Read as a per-value product, the first ratio 1 becomes 44483 N and the second ratio
        // 0.979 becomes about 43548.9 N. The trailing 0 stays 0.
        this.thrust_afterburner_mach.MultiplyValues(this.Engine_PropellingForceN_AfterburnerMax);
        this.thrust_military_mach.Set(0.1, 0.0, new Double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 1.005, 0.739, 0.783, 0.829, 0.878, 0.927, 0.976, 1.021, 1.062, 0 }, false);
        // The military table is scaled the same way: its second ratio 0.968 times 31138 gives
        // about 30141.6 N.
        this.thrust_military_mach.MultiplyValues(this.Engine_PropellingForceN_Military100);
        // Runs after every field and table above is set, so any value it reads is already in
        // place.
        this.FinishInitialization();
    }
}

/// <summary>
/// Follows the same layout as PlaneF5E. It adds Classification_OtherName,
/// Classification_MinTechLevel, BirdTypeCollision and Radar_IRST_Implemented, and sets none of the
/// Radar_Bvr fields, the jammer range or the pulse-modulation table.
/// </summary>
public class PlaneF8A : PlaneDefinition
{
    public PlaneF8A()
    {
        this.Classification_MilitaryDesignation = "F-8A";
        this.Classification_CommonName = "F8U-1 (F-8A) Crusader";
        this.Classification_OtherName = "F8U-1 Crusader";
        this.Classification_Nationality = ValleRa.PlaneInfo.Nationality.USN;
        this.Service_EarliestIntroductionYear = 1957;
        this.Service_LastUsedYear = 1961;
        this.Service_Generation = 2;
        this.Classification_FoundryDesignation = "F-8";
        this.Classification_MinTechLevel = 0.8;
        this.BirdTypeCollision = true;
        this.Visual_MinClippingDistanceM = 0.5;
        this.GeneralDesign_DesignMaxNormalGLoad = 2;
        this.GeneralDesign_DesignUltimateGLoad = 4;
        this.GeneralDesign_AbsoluteCeilingM = 240;
        this.Doc_GlobbalEntry_InstantiableByPlayersAndAdmins = true;
        this.center_of_gravity_coeff = 0.77;
        this.HullGeometry_SweepAngleDeg = 24;
        this.GeneralDesign_CatapultCoeff = 4.5;
        this.normal_accel_max_coeff = -8.87;
        this.Doc_ShortDescription = "The F8U-1 (later re-designated F-8A) is a supersonic fighter replacing the F7U Cutlass.";
        this.FuelAmount_Internal_TakeOffKg = 7036.7;
        this.Navigation_MaxFuelTankFuelLoadKg = 3923.5;
        this.FuelAmount_Total_TakeOffKg = 86723.8;
        this.FuelFlow_Cruise_KgS = 9187.1;
        this.FuelFlow_MilitaryPower_KgS = 91133.7;
        this.FM1_ZeroLiftAttackAngle = 34.84;
        this.FM1_MaxPositiveAcceleration = 10.87;
        this.FM1_MaxNegativeAcceleration = 3.59;
        this.AerodynamicConvexity_Cy10 = 6.4;
        this.AerodynamicConvexity_Kya = 326.86;
        this.HullGeometry_AspectRatio = 1.53;
        this.HullGeometry_DragPolareKoeffInductive = 0.935;
        this.Doc_MaxInitialAltitudeM = 16002;
        this.Doc_MaxInitialAltitudeM_ByNormalAcceleration = 13716;
        this.coeff_speed_WRT_LandingRunWay = -0.0894;
        this.dCx0_gear_x_dAOAr = 4.1468;
        this.dCx0_flaps_x_dAOAr = 0.0135;
        this.dmz_x_dg = -19.1138;
        this.dmz_x_dwz = -2.8941;
        this.dmz_x_dmach = -0.7831;
        this.dmz_x_dvz = -0.0058;
        this.dmz_x_dmzp = -0.31;
        this.cya_x_mz = 0.044;
        this.cya_x_mx = 0.192;
        this.cya_x_vz = 0.016;
        this.mz_x_dwx = -1.4539;
        this.mz_x_wx2 = 0.772;
        this.mx_x_wy = 0.081;
        this.Weight_UavFlightComputerUnitKg = 25.4;
        this.c_1_cy_alpha_rad_1 = 271.07;
        this.c_1_cy_alpha_rad_0 = 236.15;
        this.BvrTwsIfJam = true;
        this.Engine_PropellingForceN_AfterburnerMax = 72061.2;
        this.Engine_PropellingForceN_Military100 = 44482.2;

        this.body_lift_mach_correct = new Table1D();
        // 30 entries, one more than the PlaneF5E table built with the same first two arguments.
        // The values peak at 1.53 in nineteenth place and end at 0.
        this.body_lift_mach_correct.Set(609.6, 0.0, new Double[] { 0.959, 0.977, 0.992, 0.995, 1.00, 1.008, 1.019, 1.034, 1.052, 1.082, 1.118, 1.162, 1.215, 1.275, 1.337, 1.396, 1.452, 1.511, 1.53, 1.515, 1.357, 1.215, 1.189, 1.117, 0.982, 0.962, 0.919, 0.866, 0.758, 0 }, false);
        this.spline_pitch_trim_mach = new Table1D();
        // 30 entries with the last six set to 0.
        this.spline_pitch_trim_mach.Set(609.6, 0.0, new Double[] { 0.874, 0.899, 0.905, 0.912, 0.917, 0.923, 0.927, 0.927, 0.929, 0.927, 0.930, 0.929, 0.930, 0.931, 0.933, 0.933, 0.933, 0.935, 0.934, 0.930, 0.924, 0.915, 0.906, 0.877, 0, 0, 0, 0, 0, 0 }, false);

        this.wepFixed_PointsNames = new string[] { "AIM-9B" };
        this.wepFixed_PointsTypes = new Int32[] { 2 };
        // The hardpoint pair is mirrored in x at ±1.06. The orientations below use 0 in the middle
        // where PlaneF5E uses -1.
        this.wepFixed_PointsPositions = new Vector3D[] 
        {
          new Vector3D(-1.06, 2.19, 0.05),
          new Vector3D(1.06, 2.19, 0.05) 
        };
        this.wepFixed_PointsOrientations = new Angles3D[]
        {
          new Angles3D(0, 0, 90),
          new Angles3D(0, 0, -90)
        };
        this.wepGunPlaneFixed_PointsNames = new string[] { "20MM_MK12" };
        // The type value 4 matches the four gun positions that follow.
        this.wepGunPlaneFixed_PointsTypes = new Int32[] { 4 };
        // The four gun positions are two mirrored pairs: ±0.58 at y 5.35 and z -0.25, and ±0.55 at
        // y 5.44 and z -0.5.
        this.wepGunPlaneFixed_PointsPositions = new Vector3D[] 
        { 
          new Vector3D(-0.58, 5.35, -0.25),
          new Vector3D(0.58, 5.35, -0.25),
          new Vector3D(-0.55, 5.44, -0.5),
          new Vector3D(0.55, 5.44, -0.5)
        };

        this.thermal_signature_coeff = 576;
        this.RadarName = "AN/APG-30A";
        // This class sets the IRST flag and no search range. PlaneF8B and PlaneF8C do the reverse
        // and set Radar_Bvr_RangeSearchAircraftDetectionM without the flag.
        this.Radar_IRST_Implemented = true;
        this.Configuration_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(-5.45, -3.71, 0.33),
          new Vector3D(5.45, -3.71, 0.33)
        };
        // A single radar suspensor sits at x = 0. The trailing comma after it is legal in a C#
        // array initializer and adds no element.
        this.Radar_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(0, -7.98, 0.09),
        };

        this.CreateTables();
        // 17 entries, one fewer than the PlaneF5E and PlaneF8C tables passed the same first two
        // arguments.
        this.StaticStrengthAoaKoeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899 }, false);
        this.center_of_gravity_koeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 0.998, 0.980, 0.956, 0.928, 0.892, 0.892, 0.757, 0.757, 0.757, 0.757, 0.757, 0.757, 0.757 }, false);
        this.polar_cx0_mach_ampl.Set(0.1, 0.0, new Double[] { 1.206, 1.193, 1.155, 1.091, 1.000, 0.987, 0.981, 0.968, 0.965, 0.975, 0.776, 0.669, 0.568, 0.486, 0.419, 0.369, 0.325 }, false);
        this.density_ratio_altitude.Set(609.6, 0.0, new Double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.204, 0.172, 0.144, 0.119, 0.098, 0.079, 0.064, 0.05, 0 }, false);
        // 18 ratios ending in 0. With the scaling on the next line, the ninth ratio 1.23 times
        // 72061.2 gives about 88635.3 N.
        this.thrust_afterburner_mach.Set(0.1, 0.0, new Double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 0 }, false);
        this.thrust_afterburner_mach.MultiplyValues(this.Engine_PropellingForceN_AfterburnerMax);
        this.thrust_military_mach.Set(0.1, 0.0, new Double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.959, 0.591, 0.626, 0.663, 0.702, 0.742, 0.78, 0.816, 0 }, false);
        // The eleventh military ratio, 0.591, times 44482.2 gives about 26289.0 N, where the curve
        // drops from 0.959 before it.
        this.thrust_military_mach.MultiplyValues(this.Engine_PropellingForceN_Military100);
        // The final call again, after all fields and tables of this constructor are set.
        this.FinishInitialization();
    }
}

/// <summary>
/// Repeats PlaneF8A nearly value for value. It differs in service span, generation, tech level,
/// fuel figures and a few coefficients, and it has a different radar with a set search range
/// instead of the IRST flag. Two of its seven tables carry small edits.
/// </summary>
public class PlaneF8B : PlaneDefinition
{
    public PlaneF8B()
    {
        this.Classification_MilitaryDesignation = "F-8B";
        this.Classification_CommonName = "F8U-1E (F-8B) Crusader";
        this.Classification_OtherName = "F8U-1E Crusader";
        this.Classification_Nationality = ValleRa.PlaneInfo.Nationality.USN;
        this.Service_EarliestIntroductionYear = 1958;
        this.Service_LastUsedYear = 1962;
        this.Service_Generation = 1;
        this.Classification_FoundryDesignation = "F-8";
        this.Classification_MinTechLevel = 0.9;
        this.BirdTypeCollision = true;
        // Written without this., unlike the lines around it. As an unqualified name it resolves to
        // a member reachable from this class; if that member is static, the assignment affects
        // more than this one instance.
        ACTIVATE_BirdtypeCollisionPointsForAutopilotPlanes = true;
        this.Visual_MinClippingDistanceM = 0.5;
        this.GeneralDesign_DesignMaxNormalGLoad = 2;
        this.GeneralDesign_DesignUltimateGLoad = 4;
        this.GeneralDesign_AbsoluteCeilingM = 240;
        this.Doc_GlobbalEntry_InstantiableByPlayersAndAdmins = true;
        this.center_of_gravity_coeff = 0.77;
        this.HullGeometry_SweepAngleDeg = 24;
        this.GeneralDesign_CatapultCoeff = 4.5;
        this.normal_accel_max_coeff = -8.87;
        this.Doc_ShortDescription = "The F8U-1E ('E' for electronics) is a limited all-weather version of the F8U-1.";
        this.FuelAmount_Internal_TakeOffKg = 7136.7;
        this.Navigation_MaxFuelTankFuelLoadKg = 3923.5;
        this.FuelAmount_Total_TakeOffKg = 87956.3;
        this.FuelFlow_Cruise_KgS = 9317.7;
        this.FuelFlow_MilitaryPower_KgS = 92428.8;
        this.FM1_ZeroLiftAttackAngle = 34.84;
        this.FM1_MaxPositiveAcceleration = 10.87;
        this.FM1_MaxNegativeAcceleration = 3.59;
        this.AerodynamicConvexity_Cy10 = 6.4;
        this.AerodynamicConvexity_Kya = 326.86;
        this.HullGeometry_AspectRatio = 1.53;
        this.HullGeometry_DragPolareKoeffInductive = 0.934;
        this.Doc_MaxInitialAltitudeM = 16002;
        this.Doc_MaxInitialAltitudeM_ByNormalAcceleration = 13716;
        this.coeff_speed_WRT_LandingRunWay = -0.0898;
        this.dCx0_gear_x_dAOAr = 4.1468;
        this.dCx0_flaps_x_dAOAr = 0.0135;
        this.dmz_x_dg = -19.1138;
        this.dmz_x_dwz = -2.8941;
        this.dmz_x_dmach = -0.7831;
        this.dmz_x_dvz = -0.0057;
        this.dmz_x_dmzp = -0.31;
        this.cya_x_mz = 0.044;
        this.cya_x_mx = 0.192;
        this.cya_x_vz = 0.016;
        this.mz_x_dwx = -1.463;
        this.mz_x_wx2 = 0.772;
        this.mx_x_wy = 0.081;
        this.Weight_UavFlightComputerUnitKg = 25.4;
        this.c_1_cy_alpha_rad_1 = 271.07;
        this.c_1_cy_alpha_rad_0 = 236.15;
        this.BvrTwsIfJam = true;
        this.Engine_PropellingForceN_AfterburnerMax = 72061.2;
        this.Engine_PropellingForceN_Military100 = 44482.2;

        this.body_lift_mach_correct = new Table1D();
        // Matches the PlaneF8A table except for a few entries near the tail, such as 1.0 where
        // PlaneF8A has 1.117.
        this.body_lift_mach_correct.Set(609.6, 0.0, new Double[] { 0.959, 0.977, 0.992, 0.995, 1.000, 1.008, 1.019, 1.034, 1.052, 1.082, 1.118, 1.162, 1.215, 1.275, 1.337, 1.396, 1.452, 1.511, 1.530, 1.515, 1.356, 1.214, 1.189, 1.0, 0.981, 0.961, 0.919, 0.866, 0.763, 0 }, false);
        this.spline_pitch_trim_mach = new Table1D();
        this.spline_pitch_trim_mach.Set(609.6, 0.0, new Double[] { 0.874, 0.899, 0.905, 0.912, 0.917, 0.923, 0.925, 0.926, 0.928, 0.929, 0.929, 0.932, 0.932, 0.931, 0.933, 0.932, 0.933, 0.934, 0.934, 0.930, 0.924, 0.915, 0.906, 0.877, 0, 0, 0, 0, 0, 0 }, false);

        this.wepFixed_PointsNames = new string[] { "AIM-9B" };
        this.wepFixed_PointsTypes = new Int32[] { 2 };
        this.wepFixed_PointsPositions = new Vector3D[] 
        {
          new Vector3D(-1.06, 2.19, 0.05),
          new Vector3D(1.06, 2.19, 0.05) 
        };
        this.wepFixed_PointsOrientations = new Angles3D[]
        {
          new Angles3D(0, 0, 90),
          new Angles3D(0, 0, -90)
        };
        this.wepGunPlaneFixed_PointsNames = new string[] { "20MM_MK12" };
        this.wepGunPlaneFixed_PointsTypes = new Int32[] { 4 };
        this.wepGunPlaneFixed_PointsPositions = new Vector3D[] 
        { 
          new Vector3D(-0.58, 5.35, -0.25),
          new Vector3D(0.58, 5.35, -0.25),
          new Vector3D(-0.55, 5.44, -0.5),
          new Vector3D(0.55, 5.44, -0.5)
        };

        this.thermal_signature_coeff = 576;
        this.RadarName = "AN/APS-67";
        // This search range takes the place of PlaneF8A's IRST flag. PlaneF8C sets the same value.
        this.Radar_Bvr_RangeSearchAircraftDetectionM = 10000.800000000001;
        this.Configuration_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(-5.45, -3.71, 0.33),
          new Vector3D(5.45, -3.71, 0.33)
        };
        this.Radar_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(0, -7.98, 0.09),
        };

        this.CreateTables();
        // These values, and the tables from polar_cx0_mach_ampl through both thrust tables, match
        // PlaneF8A exactly. Each class holds its own literal copy, so an edit to one does not
        // reach the other.
        this.StaticStrengthAoaKoeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899 }, false);
        // Differs from PlaneF8A only in the fifth and seventh entries (0.999 and 0.957).
        this.center_of_gravity_koeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 0.999, 0.980, 0.957, 0.928, 0.892, 0.892, 0.757, 0.757, 0.757, 0.757, 0.757, 0.757, 0.757 }, false);
        this.polar_cx0_mach_ampl.Set(0.1, 0.0, new Double[] { 1.206, 1.193, 1.155, 1.091, 1.000, 0.987, 0.981, 0.968, 0.965, 0.975, 0.776, 0.669, 0.568, 0.486, 0.419, 0.369, 0.325 }, false);
        this.density_ratio_altitude.Set(609.6, 0.0, new Double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.204, 0.172, 0.144, 0.119, 0.098, 0.079, 0.064, 0.05, 0 }, false);
        this.thrust_afterburner_mach.Set(0.1, 0.0, new Double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 0 }, false);
        this.thrust_afterburner_mach.MultiplyValues(this.Engine_PropellingForceN_AfterburnerMax);
        this.thrust_military_mach.Set(0.1, 0.0, new Double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.959, 0.591, 0.626, 0.663, 0.702, 0.742, 0.78, 0.816, 0 }, false);
        this.thrust_military_mach.MultiplyValues(this.Engine_PropellingForceN_Military100);
        this.FinishInitialization();
    }
}

/// <summary>
/// Keeps PlaneF8B's layout. It changes engine forces, Cy10, Kya and aspect ratio, and makes every
/// table filled after CreateTables one entry longer than in the other two PlaneF8 classes.
/// </summary>
public class PlaneF8C : PlaneDefinition
{
    public PlaneF8C()
    {
        this.Classification_MilitaryDesignation = "F-8C";
        this.Classification_CommonName = "F8U-2 (F-8C) Crusader";
        this.Classification_OtherName = "F8U-2 Crusader";
        this.Classification_Nationality = ValleRa.PlaneInfo.Nationality.USN;
        this.Service_EarliestIntroductionYear = 1959;
        this.Service_LastUsedYear = 1967;
        this.Service_Generation = 2;
        this.Classification_FoundryDesignation = "F-8";
        this.Classification_MinTechLevel = 0.9;
        this.BirdTypeCollision = true;
        ACTIVATE_BirdtypeCollisionPointsForAutopilotPlanes = true;
        this.Visual_MinClippingDistanceM = 0.5;
        this.GeneralDesign_DesignMaxNormalGLoad = 2;
        this.GeneralDesign_DesignUltimateGLoad = 4;
        this.GeneralDesign_AbsoluteCeilingM = 240;
        this.Doc_GlobbalEntry_InstantiableByPlayersAndAdmins = true;
        this.center_of_gravity_coeff = 0.77;
        this.HullGeometry_SweepAngleDeg = 24;
        this.GeneralDesign_CatapultCoeff = 4.5;
        this.normal_accel_max_coeff = -8.87;
        this.Doc_ShortDescription = "The F8U-2 (F-8C) is an improved version of F8U-1 with more powerful engine.";
        this.FuelAmount_Internal_TakeOffKg = 7476.7;
        this.Navigation_MaxFuelTankFuelLoadKg = 3926.5;
        this.FuelAmount_Total_TakeOffKg = 92146.6;
        this.FuelFlow_Cruise_KgS = 9761.6;
        this.FuelFlow_MilitaryPower_KgS = 96832.2;
        this.FM1_ZeroLiftAttackAngle = 34.84;
        this.FM1_MaxPositiveAcceleration = 10.87;
        this.FM1_MaxNegativeAcceleration = 3.59;
        // Cy10 of 7.33 matches PlaneF5E rather than the 6.4 used by PlaneF8A and PlaneF8B.
        this.AerodynamicConvexity_Cy10 = 7.33;
        this.AerodynamicConvexity_Kya = 336.3;
        this.HullGeometry_AspectRatio = 1.67;
        this.HullGeometry_DragPolareKoeffInductive = 0.939;
        this.Doc_MaxInitialAltitudeM = 16002;
        this.Doc_MaxInitialAltitudeM_ByNormalAcceleration = 13716;
        this.coeff_speed_WRT_LandingRunWay = -0.0908;
        this.dCx0_gear_x_dAOAr = 4.1468;
        this.dCx0_flaps_x_dAOAr = 0.0135;
        this.dmz_x_dg = -20.0693;
        this.dmz_x_dwz = -2.8941;
        this.dmz_x_dmach = -0.7831;
        this.dmz_x_dvz = -0.0057;
        this.dmz_x_dmzp = -0.31;
        this.cya_x_mz = 0.044;
        this.cya_x_mx = 0.192;
        this.cya_x_vz = 0.016;
        this.mz_x_dwx = -1.4932;
        this.mz_x_wx2 = 0.772;
        this.mx_x_wy = 0.081;
        this.Weight_UavFlightComputerUnitKg = 25.4;
        this.c_1_cy_alpha_rad_1 = 271.07;
        this.c_1_cy_alpha_rad_0 = 236.15;
        this.BvrTwsIfJam = true;
        // These larger forces feed the thrust scaling below, so every nonzero thrust entry grows
        // with them.
        this.Engine_PropellingForceN_AfterburnerMax = 75175;
        this.Engine_PropellingForceN_Military100 = 47596;

        this.body_lift_mach_correct = new Table1D();
        // 30 entries with a peak of 1.670 in nineteenth place. The values fall to 0.781 and then
        // to a final 0.
        this.body_lift_mach_correct.Set(609.6, 0.0, new Double[] { 0.985, 0.994, 1.004, 1.016, 1.031, 1.047, 1.065, 1.091, 1.122, 1.162, 1.218, 1.299, 1.372, 1.439, 1.506, 1.564, 1.612, 1.649, 1.670, 1.658, 1.634, 1.278, 1.195, 1.181, 0.985, 0.964, 0.937, 0.904, 0.781, 0 }, false);
        this.spline_pitch_trim_mach = new Table1D();
        this.spline_pitch_trim_mach.Set(609.6, 0.0, new Double[] { 0.888, 0.897, 0.905, 0.913, 0.920, 0.927, 0.929, 0.930, 0.932, 0.934, 0.933, 0.934, 0.934, 0.936, 0.935, 0.939, 0.936, 0.938, 0.938, 0.931, 0.926, 0.918, 0.886, 0.845, 0, 0, 0, 0, 0, 0 }, false);

        this.wepFixed_PointsNames = new string[] { "AIM-9B" };
        this.wepFixed_PointsTypes = new Int32[] { 2 };
        this.wepFixed_PointsPositions = new Vector3D[] 
        {
          new Vector3D(-1.06, 2.19, 0.05),
          new Vector3D(1.06, 2.19, 0.05) 
        };
        this.wepFixed_PointsOrientations = new Angles3D[]
        {
          new Angles3D(0, 0, 90),
          new Angles3D(0, 0, -90)
        };
        this.wepGunPlaneFixed_PointsNames = new string[] { "20MM_MK12" };
        this.wepGunPlaneFixed_PointsTypes = new Int32[] { 4 };
        this.wepGunPlaneFixed_PointsPositions = new Vector3D[] 
        { 
          new Vector3D(-0.58, 5.35, -0.25),
          new Vector3D(0.58, 5.35, -0.25),
          new Vector3D(-0.55, 5.44, -0.5),
          new Vector3D(0.55, 5.44, -0.5)
        };

        this.thermal_signature_coeff = 576;
        this.RadarName = "AN/APS-67";
        this.Radar_Bvr_RangeSearchAircraftDetectionM = 10000.800000000001;
        this.Configuration_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(-5.45, -3.71, 0.33),
          new Vector3D(5.45, -3.71, 0.33)
        };
        this.Radar_Suspensor_PointsPositions = new Vector3D[]
        {
          new Vector3D(0, -7.98, 0.09),
        };

        this.CreateTables();
        // 18 entries: PlaneF8A's 17 values plus 2.767 at the end.
        this.StaticStrengthAoaKoeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 1, 1.003, 1.017, 1.031, 1.031, 2.908, 1.136, 3.053, 3.079, 3.094, 3.035, 2.899, 2.767 }, false);
        // Ends in nine entries of 0.762.
        this.center_of_gravity_koeff.Set(0.1, 0.0, new Double[] { 1, 1, 1, 1, 1, 0.986, 0.963, 0.934, 0.898, 0.898, 0.762, 0.762, 0.762, 0.762, 0.762, 0.762, 0.762, 0.762 }, false);
        // Agrees with PlaneF8A up to 0.975, then diverges and adds a final 0.296.
        this.polar_cx0_mach_ampl.Set(0.1, 0.0, new Double[] { 1.206, 1.193, 1.155, 1.091, 1.000, 0.987, 0.981, 0.968, 0.965, 0.975, 0.790, 0.682, 0.578, 0.495, 0.427, 0.376, 0.331, 0.296 }, false);
        this.density_ratio_altitude.Set(609.6, 0.0, new Double[] { 1, 0.952, 0.906, 0.86, 0.816, 0.773, 0.731, 0.691, 0.652, 0.614, 0.578, 0.543, 0.509, 0.477, 0.446, 0.416, 0.388, 0.361, 0.335, 0.285, 0.242, 0.204, 0.172, 0.144, 0.119, 0.098, 0.079, 0.064, 0.05, 0 }, false);
        // 19 ratios. The added eighteenth ratio 2.859 times 75175 gives about 214925.3 N once
        // scaled on the next line.
        this.thrust_afterburner_mach.Set(0.1, 0.0, new Double[] { 1, 0.979, 0.972, 0.979, 1, 1.035, 1.084, 1.149, 1.23, 1.329, 1.448, 1.581, 1.734, 1.908, 2.105, 2.328, 2.579, 2.859, 0 }, false);
        this.thrust_afterburner_mach.MultiplyValues(this.Engine_PropellingForceN_AfterburnerMax);
        // 19 ratios ending in 0. The added 0.85 times 47596 gives about 40456.6 N after scaling.
        this.thrust_military_mach.Set(0.1, 0.0, new Double[] { 1, 0.968, 0.952, 0.948, 0.955, 0.975, 1.006, 1.046, 1.098, 0.959, 0.591, 0.626, 0.663, 0.702, 0.742, 0.78, 0.816, 0.85, 0 }, false);
        this.thrust_military_mach.MultiplyValues(this.Engine_PropellingForceN_Military100);
        // Called last, after both thrust tables have been scaled.
        this.FinishInitialization();
    }
}
