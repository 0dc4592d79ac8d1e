/*
 * Holds one aircraft's design parameters and derives from them dimensional flight coefficients,
 * weights, characteristic speeds and a set of 0–100 ratings. InitTables first builds the default
 * Mach and altitude tables. ApplyDesign then clamps the per-unit coefficients, scales them in
 * place by wing area, span and chord, and sets the pitch, roll and rudder limits. It ends with
 * roughly the chain that Recalculate runs on its own: gross weight, fuselage diameter, crew
 * workload, engine ceiling, control response, speeds and ratings. Each step reads fields that
 * earlier steps wrote. Because ApplyDesign multiplies fields in place, a second call scales them
 * again, while Recalculate only overwrites derived values and can be repeated.
 */
using System;

using ValleRa.Math;
using M = ValleRa.Math.Misc;

namespace ValleRa
{
    /// <summary>
    /// An aircraft design. Derives aerodynamic coefficients, weights and characteristic speeds
    /// from the design parameters and scores the result.
    /// </summary>
    public class liqp5wia : u1197ex3
    {
        // About plane
        // -----------
        public int designId = 0;
        public bool isLocked = false;
        public string designName;
        public bool isEnabled = true;
        public bool isSelectable = true;

        // Costs
        // -----
        public bool includeWeightCost = false;
        public bool includeEngineCost = false;
        public bool includeExtraCost = false;
        public string costNote;

        // Passengers
        // ----------
        public bool carriesPassengers = false;
        /// <summary>
        /// Each crew member adds a flat 90 to grossWeight in ComputeGrossWeight, on top of any
        /// station weights.
        /// </summary>
        public int crewCount = 1;
        public bool applyCrewSafetyFactor = true;

        /// <summary>
        /// Multiplies the fuselage diameter that ComputeFuselageDiameter derives from weight and
        /// wing area.
        /// </summary>
        public double fuselageSizeScale = 1;

        // Airframe
        // --------
        public double maxAngleOfAttack = 15;
        public bool hasSecondDeck = false;
        public string fuselageModel;
        public string wingModel;
        public string tailModel;
        public string canopyModel = "TODO";

        /// <summary>
        /// ApplyDesign multiplies pitchDamping by this as its last pitch step. Values below 2 also
        /// earn a manoeuvre bonus in ComputeManoeuvreRating.
        /// </summary>
        public double pitchDampingScale = 2;

        /// <summary>
        /// Overwritten by ComputeFuselageDiameter. It feeds the diameter score in
        /// ComputeAgilityRating, ramped over 0 to 6.5.
        /// </summary>
        public double fuselageDiameter = 0;
        public string cockpitModel;
        /// <summary>
        /// Multiplies the rudder side force and roll moment after ApplyDesign rebuilds them from
        /// the side-force slope and aileron power.
        /// </summary>
        public double rudderScale = 1;

        public double fuselageFineness = 20;
        public double stabilizerRatio = 4;

        /// <summary>
        /// Together with equipmentWeight, this is GetBaseWeight, the numerator of GetWingLoading.
        /// It also enters grossWeight and the fuselage-diameter estimate.
        /// </summary>
        public double emptyWeight = 14058.9;
        public bool computeGearWeight = false;
        /// <summary>
        /// GetDryWeight subtracts this from grossWeight, so every speed, turn and thrust-ratio
        /// calculation uses the aircraft without fuel.
        /// </summary>
        public double fuelWeight = 14058.9;
        public double gearWeight = 0;
        public double controlSurfaceWeight = 0;
        /// <summary>
        /// Counted in both GetBaseWeight and grossWeight.
        /// </summary>
        public double equipmentWeight;

        public bool useMeanTankDensity = false;
        public double stallLoadFactorOverride = 0; // used when > 0

        public double inertiaPitch = 131911.9;
        public double inertiaRoll = 26991.7;

        public double sweepFactor = 0;

        public bool extraOption1;
        public bool manoeuvreBonus;
        public bool extraOption2;
        public bool extraOption3;
        public bool extraOption4;
        public bool extraOption5;
        public bool extraOption6;
        public bool extraOption7;

        public double verticalOffset;
        public double cruiseAltitude;
        public double spareValue;
        public Vector3D centerOfMass;

        // Wing
        // ----
        public double wingArea = 49.24;                // [m²]
        public double wingSpan = 11.79;                // [m.]
        public double inertiaYaw = 150776.1;
        public double meanChord = 4.89;                // [m.]
        public double maxLoadFactor = 8.5;

        public double topSpeed = 391.18;
        public double maxLiftCoefficient = 2.145;
        public double cleanMaxLiftCoefficient = 0.98;
        public double serviceCeiling = 17617.4;
        public double liftSlope = 3.0667;               // [per radian]
        /// <summary>
        /// Read as a per-area value. ApplyDesign first raises negatives to 0 and then multiplies it
        /// by wingArea.
        /// </summary>
        public double zeroAlphaLift;

        /// <summary>
        /// Zero lift drag coefficient.
        /// </summary>
        public double zeroLiftDrag = 0.0159;
        
        /// <summary>
        /// Each of these stability derivatives starts as a nondimensional value. ApplyDesign
        /// multiplies it by the area, chord or span group that matches its axis, so afterwards it
        /// holds a dimensional factor. For example, yawDamping is multiplied by wingArea·span²/2,
        /// which with the defaults is 49.24·139.0/2 ≈ 3422, turning −0.181 into about −619.
        /// </summary>
        public double pitchDamping = -13.685;
        public double alphaRateDamping = -1.263;
        public double sideForceSlope = -0.72;
        public double yawStability = -0.0467;
        public double yawDamping = -0.181;
        /// <summary>
        /// ApplyDesign clamps this to ±0.1 before scaling. With the default of 0.5 it becomes 0.1,
        /// and then 0.1·3422 ≈ 342.
        /// </summary>
        public double yawRollCoupling = 0.5;
        /// <summary>
        /// ApplyDesign clamps this to 0.04..0.1 and then multiplies it by wingArea·span. The
        /// default 0.133 therefore becomes 0.1·580.5 ≈ 58.05.
        /// </summary>
        public double aileronPower = 0.133;
        public double rollYawCoupling = -0.012;
        public double rollDamping = -0.6737;

        /// <summary>
        /// Used with the aspect ratio to form inducedDragCoefficient = 1/(π·e·AR).
        /// </summary>
        public double oswaldEfficiency = 0.6;
        public double liftCenterOffset = 0.2; // fraction of mean chord
        /// <summary>
        /// Overwritten by ApplyDesign as −liftCenterOffset·meanChord, which is −0.978 m with the
        /// defaults. It is the moment arm that ComputePitchControlPower applies to the stall lift.
        /// </summary>
        public double liftArm = -1;
        /// <summary>
        /// Overwritten by ApplyDesign as liftSlope²·inducedDragCoefficient·wingArea. The drag
        /// routines multiply it by α² to get the induced-drag term.
        /// </summary>
        public double inducedDrag = 0.012;
        
        /// <summary>
        /// ApplyDesign doubles this in place, so a second call doubles it again.
        /// </summary>
        public double flapLiftFactor = 0.5;
        public double cruiseDeckAngle = 2;
        public double bankLimit = 4;
        public double stallFlapFactor = 0.2;
        public double takeoffFlapFactor = 0.2;
        /// <summary>
        /// Entered in degrees. ApplyDesign converts it to radians, and every later lift calculation
        /// multiplies it directly by liftSlope.
        /// </summary>
        public double stallAngle = 10; // [deg.]
        /// <summary>
        /// Converted to radians by ApplyDesign. ComputeManoeuvreRating converts it back to degrees
        /// for its bonus.
        /// </summary>
        public double thrustVectorAngle; // [deg.]
        public bool hasAfterburner = true;
        public string modNotes = string.Empty;

        // Canards
        // -------
        public bool hasCanards = false;
        public double canardSpan = 0; // [m.]
        public double canardChord = 0; // [m.]
        /// <summary>
        /// ApplyDesign caps this at 0.9 times the sea-level speed of sound. adverseYawFactor is
        /// derived from it, so it must not be 0 when ApplyDesign runs.
        /// </summary>
        public double rollRateSpeed = 200; // [m/s]
        public double maxRollRate = 100; // [deg./s]
        /// <summary>
        /// Always overwritten by ApplyDesign: 0.65 with an afterburner and 0.75 without.
        /// </summary>
        public double controlBlend = 0.7;

        // Vertical stabilizer
        // -------------------
        public double aspectRatio = 0;
        public double militaryThrust = 44482.2; // [N]
        public double afterburnerThrust; // [N]

        // Horizontal stabilizer
        // ---------------------
        public double grossWeight = 0;
        /// <summary>
        /// Ends up as the value ComputePitchControlPower writes. ApplyDesign computes it from the
        /// stall lift, the lift arm and the pitch damping at the design speed.
        /// </summary>
        public double pitchControlPower = 0;

        // Control surfaces
        // ----------------
        public double stabilizerTorqueScale = 1;
        public double pitchScale = 1;
        public double rollScale = 1;
        public double yawScale = 1;
        public double angleLimit = 180;

        // Pitch
        // -----
        public double stallSpeed = 0; // 1 g stall speed at sealevel [m/s]
        public double bestSpeed = 0; // [m/s]

        /// <summary>
        /// Holds 1/(π·e·AR) without area scaling. With the defaults that is 1/(π·0.6·2.823) ≈
        /// 0.188. GetBestSpeed pairs it with zeroLiftDrag divided back by wingArea.
        /// </summary>
        public double inducedDragCoefficient = 0;

        public bool useViscousDrag = true;
        /// <summary>
        /// Rebuilt by ApplyDesign from maxRollRate, yawDamping and rollRateSpeed. The earlier area
        /// scaling of the input value is replaced.
        /// </summary>
        public double adverseYawFactor = 0.0084;
        public double rudderSideForce = 0.0492;
        public double rudderRollMoment = -0.043;

        /// <summary>
        /// Written first inside ApplyDesign to size pitch control, and again by ComputeSpeeds.
        /// ComputeManoeuvreRating reads it through GetCornerTurnRate.
        /// </summary>
        public double cornerSpeed = 0; // stall speed at max load factor [m/s]

        /// <summary>
        /// Set by ApplyDesign to 0.01 + 0.1·(1 − M.RampStep(1.4, 2.5, maxLiftCoefficient)), so it
        /// falls from 0.11 toward 0.01 as that step result rises.
        /// </summary>
        public double pitchResponse = 0.01;

        /// <summary>
        /// Each rating is a whole number from 0 to 100 produced by ToScore. The exception is
        /// systemsRating, which systemsRatingBonus can lift by one after clamping.
        /// </summary>
        public double systemsRating = 0;
        public double agilityRating = 0;
        public double manoeuvreRating = 0;
        public double performanceRating = 0;
        public bool systemsRatingBonus = false;

        /// <summary>
        /// Sum over occupied stations of each planform's lu4df4iy divided by 60. It is reset to 0
        /// on every ComputeCrewWorkload call.
        /// </summary>
        public double crewWorkload;

        // Yaw
        // ---
        public double engineCeiling = 1000;

        // Fuel and engine
        // ---------------
        public double costFactor = 1;
        /// <summary>
        /// Added to the rating after it has been rounded and before costFactor and egxm6gao are
        /// derived from it.
        /// </summary>
        public int ratingModifier = 0;

        public double pressurizedAltitude;
        public bool hasOxygenSystem;
        public bool extraOption8;
        public int pressurizationLevel;
        public int controlAidCount;
        public double stabilityAugmentation;
        public bool extraOption9;
        public double controlSurfaceArea;
        public double controlResponse = 1;
        public int controlAidLevel;

        /// <summary>
        /// Fixed conditions at which the excess-thrust and sustained-turn scores are evaluated.
        /// ScoringMach also serves as the crew-value multiplier in ComputeSystemsRating.
        /// </summary>
        private const double ScoringAltitude = 3000;
        private const double ScoringMach = 0.6;

        // Tables
        // ------
        public PropellerSpec propeller;
        /// <summary>
        /// InitTables creates these with constant defaults. The rating code interpolates
        /// dragMachTable, thrustAltitudeTable and, for jets, militaryThrustTable without null
        /// checks, so InitTables must run first.
        /// </summary>
        public Table1D dragMachTable;
        public Table1D liftMachTable;
        public Table1D pitchMachTable;
        public Table1D rollMachTable;
        public Table1D afterburnerThrustTable;
        public Table1D militaryThrustTable;
        public Table1D thrustAltitudeTable;
        public Table1D maxLiftMachTable;
        public Table1D yawMachTable;
        public TablePair liftTables;
        public TablePair dragTables;

        // Loadout
        // -------
        public string[] engineIds;
        public int[] engineCounts;
        public Vector3D[] enginePositions;
        public Angles3D[] engineAngles;

        public bool hardpointsEnabled;
        public int hardpointCount;
        public int[] hardpointSizes;
        public float hardpointSpacing;
        public float hardpointOffsetY;
        public float hardpointOffsetZ;
        public bool[] hardpointMirrored;

        /// <summary>
        /// Parallel station arrays. seatOccupants is indexed by a running seat number across all
        /// stationCounts, so it needs at least GetOccupantTotal entries.
        /// </summary>
        public string[] stationTypes;
        public int[] stationCounts;
        public Vector3D[] seatPositions;
        public int[] seatOccupants;
        public int occupantCount;
        public bool usesCrewModules;
        public float cabinWidth;
        public float cabinHeight;

        public Vector3D[] cargoPositions;
        public string cargoType;
        public int cargoCount;
        public double cargoWeight;

        public Vector3D boundsMin;
        public Vector3D boundsMax;
        public bool extraOption10;
        public Vector3D[] attachmentPoints;
        public Vector3D[] contactPoints;

        public double cameraDistance = 16;      // chase camera behind the aircraft [m.]
        public double cameraOffset = 4;         // chase camera above the aircraft [m.]
        public bool stableCamera = false;       // the chase camera backs off further as the stick is pulled
        /// <summary>
        /// Backed by ea2zvv71, which ComputeBoundingRadius can only grow to the largest squared
        /// extent it finds.
        /// </summary>
        public double bodyRadius { get { return ea2zvv71; } }
        /// <summary>
        /// Half the wing span, the same value ComputeBoundingRadius squares as its first candidate.
        /// </summary>
        public double wingRadius { get { return 0.5 * wingSpan; } }

        // Secondary inits
        // ===============
        public int revision = 0;
        public int variant;

        // Data members
        // ------------
        public string q17k383f;
        public bool q41brd93;
        public bool yl51ks39;
        public string q3fc77a1;
        public string kpp216ns;
        public string s8b8205r;
        public bool c6729364 = true;
        public bool s9n1509u;
        public bool vcechw35;
        public double g605l1zr;
        public double he5pui85;
        public double z30qcb1s;
        public bool n511pl4u;
        public double qcignz69;
        public bool sssd6fk5;
        public double g90g0f75;
        public double m0940tn8;
        public double dlv52w2o;
        public double sy6vzg0w;
        public double l5oxt2u5;
        public double p89hq55q;
        public double u08123kp;
        public bool ro31v71p;
        public string hj4820gu;
        public double cewt4ou1;
        public double d20sgjj3;
        public double kz1s43f5;
        public string zata875b;
        public Vector3D b2x973f5;
        public double r8lc387u;
        public bool r41enbtq;
        public int cyf9nds8;
        public int[] r4c4763m;
        public float x3i6l661;
        public float wej9oocm;
        public float n6ym12bp;
        public bool[] jqj8liz4;
        public bool j9ecd25u;
        public float galc949u;
        public float r2vrp681;
        public bool h6ff2284;
        public string j852qetk;
        public bool l27mlo9y;
        public double h7w8kc5l;
        public Vector3D qf3b757h;
        public Vector3D dc1rb396;
        public bool w60y2h0w;
        public double t59l7v83;
        public double kqpz7ltc;
        public bool kj78n291;
        public double naek1649;
        public int zs6kv04g;
        public double ebl7eigx;
        public bool rp7eu7b4;
        public bool tu82j2rp;
        public bool s6r6p6tp;

        /// <summary>
        /// Each property here reads and writes the named field directly and adds no logic. Setting
        /// one of the scaled coefficients after ApplyDesign therefore stores a raw value among
        /// dimensional ones.
        /// </summary>
        public double u6gg61o8 { get { return emptyWeight; } set { emptyWeight = value; } }
        public double eis4v7kn { get { return fuelWeight; } set { fuelWeight = value; } }
        public double izs6k2yl { get { return grossWeight; } set { grossWeight = value; } }
        public int wa1b1v7q { get { return crewCount; } set { crewCount = value; } }
        public double k476psbn { get { return inertiaPitch; } set { inertiaPitch = value; } }
        public double a7bc92r2 { get { return inertiaRoll; } set { inertiaRoll = value; } }
        public double z9h739y0 { get { return inertiaYaw; } set { inertiaYaw = value; } }
        public double iy42w682 { get { return maxAngleOfAttack; } set { maxAngleOfAttack = value; } }
        public double c54v95fv { get { return verticalOffset; } set { verticalOffset = value; } }
        public double v0841a62 { get { return wingArea; } set { wingArea = value; } }
        public double z7q8kjgf { get { return wingSpan; } set { wingSpan = value; } }
        public double fe1c96fk { get { return meanChord; } set { meanChord = value; } }
        public double bx3qi928 { get { return maxLoadFactor; } set { maxLoadFactor = value; } }
        public double vib415n6 { get { return topSpeed; } set { topSpeed = value; } }
        public double hgm65956 { get { return maxLiftCoefficient; } set { maxLiftCoefficient = value; } }
        public double bz3hv6ow { get { return cleanMaxLiftCoefficient; } set { cleanMaxLiftCoefficient = value; } }
        public double x5rg5839 { get { return serviceCeiling; } set { serviceCeiling = value; } }
        public double uti9697r { get { return cruiseAltitude; } set { cruiseAltitude = value; } }
        public double ec747z2c { get { return zeroAlphaLift; } set { zeroAlphaLift = value; } }
        public double q79928iu { get { return liftSlope; } set { liftSlope = value; } }
        public double r0woeqkg { get { return zeroLiftDrag; } set { zeroLiftDrag = value; } }
        public double ji2hb9ge { get { return inducedDrag; } set { inducedDrag = value; } }
        public double o6zflzr3 { get { return pitchDamping; } set { pitchDamping = value; } }
        public double xw1dte8r { get { return alphaRateDamping; } set { alphaRateDamping = value; } }
        public double b23w402q { get { return sideForceSlope; } set { sideForceSlope = value; } }
        public double p8219wey { get { return yawStability; } set { yawStability = value; } }
        public double n23cp5l8 { get { return yawDamping; } set { yawDamping = value; } }
        public double qq373n7n { get { return yawRollCoupling; } set { yawRollCoupling = value; } }
        public double pnh5m62g { get { return aileronPower; } set { aileronPower = value; } }
        public double u6414h5l { get { return rollYawCoupling; } set { rollYawCoupling = value; } }
        public double mw08l9bb { get { return rollDamping; } set { rollDamping = value; } }
        public double f14vv8c9 { get { return oswaldEfficiency; } set { oswaldEfficiency = value; } }
        public double w18mf0k5 { get { return liftCenterOffset; } set { liftCenterOffset = value; } }
        public double xbg47mzc { get { return liftArm; } set { liftArm = value; } }
        public double cl3v62d3 { get { return stallAngle; } set { stallAngle = value; } }
        public double sod85zl8 { get { return thrustVectorAngle; } set { thrustVectorAngle = value; } }
        public double cez2326i { get { return pitchDampingScale; } set { pitchDampingScale = value; } }
        public double r4im22i9 { get { return maxRollRate; } set { maxRollRate = value; } }
        public double lk2762l7 { get { return rollRateSpeed; } set { rollRateSpeed = value; } }
        public double h8kceg15 { get { return aspectRatio; } set { aspectRatio = value; } }
        public double fopq9a98 { get { return pitchControlPower; } set { pitchControlPower = value; } }
        public double jh44dx59 { get { return adverseYawFactor; } set { adverseYawFactor = value; } }
        public double d5vg5058 { get { return rudderSideForce; } set { rudderSideForce = value; } }
        public double q4as4189 { get { return rudderRollMoment; } set { rudderRollMoment = value; } }
        public bool u3e333w4 { get { return useViscousDrag; } set { useViscousDrag = value; } }
        public double x8y95l78 { get { return stallSpeed; } set { stallSpeed = value; } }
        public double x6lq3n9r { get { return bestSpeed; } set { bestSpeed = value; } }
        public double t7q7s6id { get { return cornerSpeed; } set { cornerSpeed = value; } }
        public bool j9164xrl { get { return hasAfterburner; } set { hasAfterburner = value; } }
        public double ca0k58i7 { get { return afterburnerThrust; } set { afterburnerThrust = value; } }
        public double q47x15ar { get { return militaryThrust; } set { militaryThrust = value; } }
        public double gnqqa159 { get { return controlBlend; } set { controlBlend = value; } }
        public PropellerSpec vf9htr79 { get { return propeller; } set { propeller = value; } }
        public double oub5v74f { get { return pressurizedAltitude; } set { pressurizedAltitude = value; } }
        public bool tgw8k0vg { get { return hasOxygenSystem; } set { hasOxygenSystem = value; } }
        public int qn916v55 { get { return pressurizationLevel; } set { pressurizationLevel = value; } }
        public int yu79l45l { get { return controlAidLevel; } set { controlAidLevel = value; } }
        public double q02p6x0n { get { return stabilityAugmentation; } set { stabilityAugmentation = value; } }
        public int qc22upk8 { get { return controlAidCount; } set { controlAidCount = value; } }
        public double mbzkzt8b { get { return controlSurfaceArea; } set { controlSurfaceArea = value; } }
        public double glvdx4pz { get { return controlResponse; } set { controlResponse = value; } }
        public Table1D k958kly2 { get { return dragMachTable; } set { dragMachTable = value; } }
        public Table1D dohq5x42 { get { return liftMachTable; } set { liftMachTable = value; } }
        public Table1D bl7i5f38 { get { return rollMachTable; } set { rollMachTable = value; } }
        public Table1D v4vwk39n { get { return pitchMachTable; } set { pitchMachTable = value; } }
        public Table1D u44n9482 { get { return thrustAltitudeTable; } set { thrustAltitudeTable = value; } }
        public Table1D m67fu56b { get { return afterburnerThrustTable; } set { afterburnerThrustTable = value; } }
        public Table1D r7y7k55s { get { return militaryThrustTable; } set { militaryThrustTable = value; } }
        public Table1D ue842w53 { get { return maxLiftMachTable; } set { maxLiftMachTable = value; } }
        public Table1D strat005 { get { return yawMachTable; } set { yawMachTable = value; } }
        public TablePair sj6829k7 { get { return liftTables; } set { liftTables = value; } }
        public string[] nca458y5 { get { return engineIds; } set { engineIds = value; } }
        public int[] o420678x { get { return engineCounts; } set { engineCounts = value; } }
        public Vector3D[] i2trl4yd { get { return enginePositions; } set { enginePositions = value; } }
        public Angles3D[] g5yjt8xa { get { return engineAngles; } set { engineAngles = value; } }
        public string[] t1476ma0 { get { return stationTypes; } set { stationTypes = value; } }
        public int[] nouh0rv0 { get { return stationCounts; } set { stationCounts = value; } }
        public bool q7sz2xee { get { return usesCrewModules; } set { usesCrewModules = value; } }
        public Vector3D[] t8v54ea1 { get { return seatPositions; } set { seatPositions = value; } }
        public int[] sfv37f88 { get { return seatOccupants; } set { seatOccupants = value; } }
        public int thm4500b { get { return occupantCount; } set { occupantCount = value; } }
        public string uct3z70m { get { return cargoType; } set { cargoType = value; } }
        public int vm1vu162 { get { return cargoCount; } set { cargoCount = value; } }
        public Vector3D[] d341mh1m { get { return cargoPositions; } set { cargoPositions = value; } }
        public Vector3D[] ywf3f04m { get { return attachmentPoints; } set { attachmentPoints = value; } }
        public Vector3D[] r5urwj9y { get { return contactPoints; } set { contactPoints = value; } }
        public int c29za9hj { get { return variant; } set { variant = value; } }

        /// <summary>
        /// Read-only aliases over existing fields and counters. gunCount returns GetStationCount,
        /// missilesCount returns GetEngineSlotCount, and machLimitAtAlt returns maxLiftCoefficient
        /// through hgm65956.
        /// </summary>
        public string id { get { return w644g5m0; } }
        public int crewSeats { get { return crewCount; } }
        public double maxLoadedWeight { get { return grossWeight; } }
        public PropellerSpec engineSpec { get { return propeller; } }
        public double maxThrust { get { return militaryThrust; } }
        public double machLimitAtAlt { get { return hgm65956; } }
        public double maxSLSpeed { get { return topSpeed; } }
        public double maxGameAltitude { get { return serviceCeiling; } }
        public double maxGForce { get { return maxLoadFactor; } }
        public int gunCount() { return GetStationCount(); }
        public int missilesCount() { return GetEngineSlotCount(); }
        public string rocketSalvo { get { return cargoType; } }
        public string[] missileIds { get { return engineIds; } }
        /// <summary>
        /// Multiplies l5oxt2u5 by 60000 and truncates to int, so 1.5 gives 90000.
        /// </summary>
        public int missionTime { get { return (int)(l5oxt2u5 * 60000.0); } }
        public int requiredLevel { get { return b14l5e81; } }

        /// <summary>
        /// Passes u1197ex3.u13v0x2a.ltdq7312 to the base constructor. Being protected, the class
        /// can only be built through a subclass.
        /// </summary>
        protected liqp5wia() : base(u1197ex3.u13v0x2a.ltdq7312)
        {
        }

        // Exported stuff
        // ==============

        /// <summary>
        /// Empty weight plus equipment weight.
        /// </summary>
        public double GetBaseWeight() { return emptyWeight + equipmentWeight; }

        /// <summary>
        /// Gross weight without fuel.
        /// </summary>
        public double GetDryWeight() { return grossWeight - fuelWeight; }

        /// <summary>
        /// Thin wrappers that forward to the named methods with no extra logic.
        /// </summary>
        public void s26cx4f4() { InitTables(); }
        public void z97v5tp2() { ApplyDesign(); }
        public void l48z7j1a() { Recalculate(); }
        public double q1ku9o24() { return GetDryWeight(); }
        public double d2up8vw0() { return GetBaseWeight(); }
        public jehkl86m j0q9724d(int slot) { return GetStation(slot); }
        public fzb223xt j08bi981(int slot) { return GetEngine(slot); }

        /// <summary>
        /// Default stuff for table 1D init that is used later.
        /// </summary>
        public void InitTables()
        {
            // Thrust tables are only needed for jets. With a propeller, thrust comes from
            // propeller.power, so these tables stay unset.
            if (propeller == null)
            {
                if (hasAfterburner)
                {
                    afterburnerThrustTable = new ValleRa.Math.Table1D();
                    // The default takes afterburnerThrust as it is at call time, so the thrust
                    // fields must be set before this runs.
                    afterburnerThrustTable.defaultValue = afterburnerThrust;
                }
                militaryThrustTable = new ValleRa.Math.Table1D();
                militaryThrustTable.defaultValue = militaryThrust;
            }
            thrustAltitudeTable = new ValleRa.Math.Table1D();
            // The multiplier tables default to 1, so an empty table leaves drag, lift, pitch, roll
            // and altitude thrust unchanged.
            thrustAltitudeTable.defaultValue = 1;
            dragMachTable = new ValleRa.Math.Table1D();
            dragMachTable.defaultValue = 1;
            liftMachTable = new ValleRa.Math.Table1D();
            liftMachTable.defaultValue = 1;
            pitchMachTable = new ValleRa.Math.Table1D();
            pitchMachTable.defaultValue = 1;
            rollMachTable = new ValleRa.Math.Table1D();
            rollMachTable.defaultValue = 1;
        }

        /// <summary>
        /// Do this after plane creation to update plane params.
        /// </summary>
        public void ApplyDesign()
        {
            // Clamps are applied to the raw nondimensional values before any area scaling below.
            yawRollCoupling = M.Clamp(-0.1, 0.1, yawRollCoupling);
            aileronPower = M.Clamp(0.04, 0.1, aileronPower);

            // A clean CLmax that is missing or above the flapped maximum falls back to
            // maxLiftCoefficient.
            if (cleanMaxLiftCoefficient <= 0 || cleanMaxLiftCoefficient > maxLiftCoefficient)
            {
                cleanMaxLiftCoefficient = maxLiftCoefficient;
            }

            // A missing or out-of-range cruise altitude falls back to the service ceiling.
            if (cruiseAltitude <= 0 || cruiseAltitude > serviceCeiling)
            {
                cruiseAltitude = serviceCeiling;
            }

            ClampServiceYear();
            ComputeGrossWeight();
            // Must follow ComputeGrossWeight and precede the scaling, because the induced-drag
            // terms below need the unscaled lift slope and the aspect ratio.
            aspectRatio = wingSpan * wingSpan / wingArea;

            inducedDragCoefficient = 1 / (System.Math.PI * oswaldEfficiency * aspectRatio);
            inducedDrag = liftSlope * liftSlope * inducedDragCoefficient;

            liftArm = -liftCenterOffset * meanChord;

            if (zeroAlphaLift < 0)
            {
                zeroAlphaLift = 0;
            }

            // From here on, these fields hold dimensional values, so this block must run exactly
            // once per design.
            zeroAlphaLift *= wingArea;
            liftSlope *= wingArea;
            zeroLiftDrag *= wingArea;
            inducedDrag *= wingArea;

            pitchDamping *= wingArea * meanChord * meanChord * 0.5;
            alphaRateDamping *= wingArea * meanChord * meanChord * 0.5;

            sideForceSlope *= wingArea;
            yawStability *= wingArea * wingSpan;
            yawDamping *= wingArea * wingSpan * wingSpan * 0.5;
            yawRollCoupling *= wingArea * wingSpan * wingSpan * 0.5;
            aileronPower *= wingArea * wingSpan;
            rollYawCoupling *= wingArea * wingSpan * wingSpan * 0.5;
            rollDamping *= wingArea * wingSpan * wingSpan * 0.5;

            // Converts degrees to radians (π/180).
            stallAngle *= 0.017453292519943295;
            thrustVectorAngle *= 0.017453292519943295;

            pitchControlPower *= wingArea * meanChord;

            adverseYawFactor *= wingArea * wingSpan;
            rudderSideForce *= wingArea;
            rudderRollMoment *= wingArea * wingSpan;

            // Stall speed at sealevel with optional max load factor
            double dryWeight = GetDryWeight();
            // Pitch control is sized at corner speed, which is the stall speed at maxLoadFactor,
            // for the dry weight. With the defaults and a sea-level density of 1.225, the stall
            // lift coefficient times area is 151.0·0.1745 ≈ 26.36 and the weight is
            // 14148.9·9.80665 ≈ 138753 N. That gives a 1 g stall of about 92.7 m/s and a corner
            // speed of about 92.7·√8.5 ≈ 270 m/s.
            cornerSpeed = GetCornerSpeed(dryWeight);
            double designSpeed = cornerSpeed;
            double designLoadFactor = maxLoadFactor;

            // A positive override replaces both the load factor and the matching stall speed used
            // to size pitch control. cornerSpeed itself is kept.
            if (stallLoadFactorOverride > 0)
            {
                designLoadFactor = stallLoadFactorOverride;
                designSpeed = GetStallSpeed(dryWeight, stallLoadFactorOverride);
            }

            // Must run before the turn-rate check and before pitchDampingScale, because it reads
            // the area-scaled pitchDamping as it stands at this point.
            ComputePitchControlPower(dryWeight, designSpeed, designLoadFactor);

            // So we don't get stupid close sealevel turns
            double turnRate = pitchControlPower * cornerSpeed / pitchDamping * 57.29577951308232;
            if (turnRate > 120) { pitchDamping *= turnRate / 120; }

            pitchDamping *= pitchDampingScale;
            // Caps rollRateSpeed at 90% of the sea-level speed of sound.
            double speedLimit = 0.9 * Environment.Atmosphere.GetSpeedOfSound(0);

            if (rollRateSpeed > speedLimit)
            {
                rollRateSpeed = speedLimit;
            }

            // Built from the full roll rate at rollRateSpeed, converted to radians, so it depends
            // on yawDamping already being scaled. With the defaults it is
            // −100·(−619.4)·0.01745·0.5/200 ≈ 2.70.
            adverseYawFactor = -maxRollRate * yawDamping * 0.017453292519943295 * 0.5 / rollRateSpeed;

            // Adjustment for roll damping
            double aileronAngle = 0.2617993877991494; // 15 deg.
            double minRollRate = 0.06981317007977318; // 4 deg./s
            double referenceSpeed = 51.4444; // 100 kts
            // Sets a damping bound from the aileron moment at a 15° deflection, 51.4444 m/s (100
            // kts) and 4 deg/s. With the defaults, −0.5·58.05·0.2618·51.44/0.0698 ≈ −5600.
            double maxRollDamping = -0.5 * (aileronPower * aileronAngle) * referenceSpeed / minRollRate;

            // Damping less negative than the bound is replaced by it. The default −0.6737·3422 ≈
            // −2306 therefore becomes about −5600.
            if (maxRollDamping < rollDamping) { rollDamping = maxRollDamping; }

            // Rudder terms are rebuilt from the scaled side-force slope and aileron power at the
            // same 15° angle, which replaces the earlier area scaling of the input values. With
            // the defaults the side force is 35.45·0.2618 ≈ 9.28 and the roll moment is
            // −0.8·58.05·0.2618 ≈ −12.16, before rudderScale.
            rudderSideForce = -sideForceSlope * aileronAngle;
            rudderRollMoment = -0.8 * aileronPower * aileronAngle;
            rudderSideForce *= rudderScale;
            rudderRollMoment *= rudderScale;

            // The bound is 0.1 times the same area·span²/2 factor used to scale yawRollCoupling.
            double couplingLimit = 0.1 * wingArea * wingSpan * wingSpan * 0.5;
            yawRollCoupling = M.Clamp(-couplingLimit, couplingLimit, yawRollCoupling);

            AdjustLiftMachTable();

            flapLiftFactor *= 2;
            pitchResponse = 0.01 + 0.1 * (1 - M.RampStep(1.4, 2.5, maxLiftCoefficient));

            controlBlend = hasAfterburner ? 0.65D : 0.75D;

            // Bounding radius is only computed here, not in Recalculate. The rest of the chain
            // matches Recalculate, and ComputeRatings comes last because it reads cornerSpeed,
            // fuselageDiameter and controlResponse.
            ComputeBoundingRadius();
            ComputeFuselageDiameter();
            ComputeCrewWorkload();
            ComputeEngineCeiling();
            ComputeControlResponse();
            ComputeSpeeds();
            ComputeRatings();
        }

        /// <summary>
        /// Refreshes only the derived values. It performs no in-place scaling, so it is the call to
        /// repeat after changing weights, loadout or stations.
        /// </summary>
        public void Recalculate()
        {
            ClampServiceYear();
            ComputeGrossWeight();
            ComputeFuselageDiameter();
            ComputeCrewWorkload();
            ComputeEngineCeiling();
            ComputeControlResponse();
            ComputeSpeeds();
            ComputeRatings();
        }

        private void ClampServiceYear()
        {
            // If uw0oe8z6 is below pec09tgt, it is set to pec09tgt + 4. Otherwise it is left as
            // is.
            if (uw0oe8z6 < pec09tgt)
                uw0oe8z6 = pec09tgt + 4;
        }

        private void ComputeGrossWeight()
        {
            // For example, the default empty and fuel weights of 14058.9 each plus one crew member
            // give 28207.8 before engines and stations.
            grossWeight = emptyWeight + fuelWeight + 90 * crewCount + equipmentWeight + cargoWeight;

            if (engineIds != null)
            {
                for (int i = 0; i < engineIds.Length; i++)
                {
                    // Engines are looked up by name in MissileCatalog. Names that are not found
                    // add no weight.
                    fzb223xt engine = (fzb223xt)MissileCatalog.FindByName(engineIds[i]);

                    if (engine != null)
                    {
                        grossWeight += engine.u6vt4ewb * engineCounts[i];
                    }
                }
            }

            int stationCount = GetStationCount();

            if (stationCount > 0)
            {
                // The first station's planform decides the weighting scheme. If it is not found,
                // no station weight is added even if later stations would resolve.
                jehkl86m station = FighterPlanforms.GetPlanformByName(stationTypes[0]);

                if (station != null)
                {
                    if (usesCrewModules)
                    {
                        // With crew modules, each seat position carries r3604o20. When there are
                        // no seat positions, one module is counted.
                        int m = 1;

                        if (seatPositions != null)
                            m = seatPositions.Length;

                        grossWeight += station.r3604o20 * m;
                    }
                    else if (seatOccupants == null)
                    {
                        grossWeight += station.s413hr87 * occupantCount;
                    }
                    else
                    {
                        // A running seat index walks seatOccupants across all station slots. It
                        // advances even when a planform is missing, so later seats stay aligned
                        // with their stations.
                        int seat = 0;

                        for (int i = 0; i < stationCount; i++)
                        {
                            station = FighterPlanforms.GetPlanformByName(stationTypes[i]);

                            for (int j = 0; j < stationCounts[i]; j++)
                            {
                                if (station != null)
                                {
                                    grossWeight += station.s413hr87 * seatOccupants[seat];
                                }

                                seat++;
                            }
                        }
                    }
                }
            }
        }

        private void ComputeCrewWorkload()
        {
            crewWorkload = 0;
            int stationCount = GetStationCount();

            if (stationCount > 0)
            {
                // A single station type multiplies its count by the per-station workload. Occupant
                // totals are not recomputed in this case.
                if (stationTypes.Length == 1)
                {
                    jehkl86m pilot = FighterPlanforms.GetPlanformByName(stationTypes[0]); // Pilot

                    if (pilot != null)
                        crewWorkload = stationCounts[0] * pilot.lu4df4iy / 60.0;
                }
                else
                {
                    // occupantCount is rebuilt from seatOccupants only when that array exists.
                    // Otherwise the stored count is kept.
                    if (seatOccupants != null)
                        occupantCount = 0;

                    int count = GetStationCount();

                    if (count > 0)
                    {
                        int m = 0;

                        for (int i = 0; i < count; i++)
                        {
                            jehkl86m station = FighterPlanforms.GetPlanformByName(stationTypes[i]);
                            for (int j = 0; j < stationCounts[i]; j++)
                            {
                                if (station != null)
                                {
                                    if (seatOccupants != null)
                                        occupantCount += seatOccupants[m];

                                    crewWorkload += station.lu4df4iy / 60.0;
                                }

                                // The seat index advances for every seat, found or not, matching
                                // the indexing in ComputeGrossWeight.
                                m++;
                            }
                        }
                    }
                }
            }
            else
            {
                occupantCount = 0;
            }
        }
        
        private void ComputeBoundingRadius()
        {
            // Starts from the current radius, so the result can grow but never shrink below the
            // existing ea2zvv71.
            double maxSquare = ea2zvv71 * ea2zvv71;
            double square = 0;

            double halfSpan = wingSpan * 0.5;
            // With the default 11.79 m span this candidate is 5.895² ≈ 34.75.
            square = halfSpan * halfSpan;

            if (square > maxSquare)
            {
                maxSquare = square;
            }

            if (enginePositions != null)
            {
                for (int i = 0; i < enginePositions.Length; i++)
                {
                    square = enginePositions[i].GetSquare();

                    if (square > maxSquare)
                    {
                        maxSquare = square;
                    }
                }
            }

            if (seatPositions != null)
            {
                for (int i = 0; i < seatPositions.Length; i++)
                {
                    square = seatPositions[i].GetSquare();

                    if (square > maxSquare)
                    {
                        maxSquare = square;
                    }
                }
            }

            if (attachmentPoints != null && attachmentPoints.Length > 0)
            {
                for (int i = 0; i < attachmentPoints.Length; i++)
                {
                    square = attachmentPoints[i].GetSquare();

                    if (square > maxSquare)
                    {
                        maxSquare = square;
                    }
                }
            }

            if (contactPoints != null && contactPoints.Length > 0)
            {
                for (int i = 0; i < contactPoints.Length; i++)
                {
                    square = contactPoints[i].GetSquare();

                    if (square > maxSquare)
                    {
                        maxSquare = square;
                    }
                }
            }

            // When nothing is positive, ea2zvv71 keeps its earlier value.
            if (maxSquare > 0)
            {
                ea2zvv71 = System.Math.Sqrt(maxSquare);
            }

            // ApplyDesign leaves verticalOffset non-negative.
            verticalOffset = System.Math.Abs(verticalOffset);
        }

        public void UpdatePropellerThrust(double diameter)
        {
            if (propeller != null)
            {
                // Disc area π·d²/4 enters the thrust estimate as a cube root and power as a
                // two-thirds power. For a 3 m diameter and a power of 1,000,000, this gives
                // 0.87·10004·(17.32)^(1/3) ≈ 22,500.
                double discArea = System.Math.PI * 0.25 * diameter * diameter;
                propeller.staticThrust = 0.87 * (System.Math.Pow(propeller.power, 0.6667) * System.Math.Pow(2.45 * discArea, 0.3333));
            }
        }

        private void ComputeEngineCeiling()
        {
            // Starts at the 2500 floor and takes the highest adjusted value over all engines found
            // in the catalog.
            double ceiling = 2500;

            if (engineIds != null)
            {
                for (int i = 0; i < engineIds.Length; i++)
                {
                    fzb223xt engine = (fzb223xt)MissileCatalog.FindByName(engineIds[i]);

                    if (engine != null)
                    {
                        double engineValue = engine.b89el98z;

                        // Two engine kinds, ow05g2wc and wa94iy15, are capped at 4000 before the
                        // general 14000 cap.
                        if (engine.btvtqyzp == fzb223xt.vwv6s959.ow05g2wc || engine.btvtqyzp == fzb223xt.vwv6s959.wa94iy15)
                        {
                            if (engineValue > 4000)
                            {
                                engineValue = 4000;
                            }
                        }

                        if (engineValue > 14000)
                        {
                            engineValue = 14000;
                        }

                        // Slots with two or fewer engines count at 75%. For example, a 12000 value
                        // with a count of 2 becomes 9000.
                        if (engineCounts != null && engineCounts[i] <= 2)
                        {
                            engineValue *= 0.75;
                        }

                        if (engineValue > ceiling)
                        {
                            ceiling = engineValue;
                        }
                    }
                }
            }

            // Only a pressurized altitude above 4000 lets the ceiling go beyond 4000, and then
            // only up to that altitude. Without pressurization, the 9000 example is cut to 4000,
            // and a propeller then lowers it to 3200.
            if (pressurizedAltitude > 4000)
            {
                if (ceiling > pressurizedAltitude)
                {
                    ceiling = pressurizedAltitude;
                }
            }
            else if (ceiling > 4000)
            {
                ceiling = 4000;
            }

            engineCeiling = M.Clamp(2500, 14000, ceiling);

            if (propeller != null)
            {
                // Scales the clamped ceiling by 0.8 for propeller aircraft.
                engineCeiling *= 0.800000011920929D;
            }
        }

        // =============
        // Aircraft stuff
        // =============
        protected void ClearEngines()
        {
            // Clears all four parallel engine arrays together, so no later method sees a count
            // without its id.
            engineIds = null;
            engineCounts = null;
            enginePositions = null;
            engineAngles = null;
        }

        protected void ClearCargo()
        {
            cargoPositions = null;
            cargoType = null;
            cargoCount = 0;
            cargoWeight = 0;
        }

        protected void ClearCrew()
        {
            stationTypes = null;
            stationCounts = null;
            usesCrewModules = false;

            seatPositions = null;
            occupantCount = 0;
        }

        /// <summary>
        /// When no area is given, it defaults to 0.005·wingArea². With the defaults that is 12.12,
        /// and (12.12/5)^0.25 ≈ 1.248, which scores 0 on the agility InverseRamp of 0.1..0.7.
        /// </summary>
        protected void ComputeControlResponse() // can only be done after wing stuff is defined
        {
            if (controlSurfaceArea <= 0)
            {
                controlSurfaceArea = wingArea * wingArea * 0.005;
            }

            controlResponse = System.Math.Pow(controlSurfaceArea / 5, 0.25);
        }

        protected void ComputeSpeeds()
        {
            // Speeds use the dry weight and the already-scaled lift terms, so ApplyDesign must
            // have run before this.
            double dryWeight = GetDryWeight();
            stallSpeed = GetMinimumSpeed(dryWeight);
            bestSpeed = GetBestSpeed(dryWeight);
            cornerSpeed = GetCornerSpeed(dryWeight);
        }

        public double GetMinimumSpeed(double mass)
        {
            // This is the stall speed at a load factor of 1, the same formula GetStallSpeed uses
            // with a load factor.
            double density = Environment.Atmosphere.GetDensity(0);
            double weight = mass * 9.80665;
            double lift = weight / (zeroAlphaLift + liftSlope * stallAngle);

            return System.Math.Sqrt(2 * lift / density);
        }

        public double GetBestSpeed(double mass)
        {
            double density = Environment.Atmosphere.GetDensity(0);
            double speedOfSound = Environment.Atmosphere.GetSpeedOfSound(0);
            double weight = mass * 9.80665;
            // Dividing by wingArea undoes the area scaling from ApplyDesign, so this is the
            // nondimensional CD0 paired with the unscaled inducedDragCoefficient.
            double dragCoefficient = zeroLiftDrag / wingArea;
            double liftCoefficient = 0;

            if (propeller == null)
            {
                // Jets use CL = √(CD0/3k) and propellers use √(CD0/k), the minimum-drag lift
                // coefficient. The jet value is smaller, so the jet speed comes out higher.
                liftCoefficient = System.Math.Sqrt(dragCoefficient / (3 * inducedDragCoefficient));
            }
            else
            {
                liftCoefficient = System.Math.Sqrt(dragCoefficient / inducedDragCoefficient);
            }
            
            double speed = System.Math.Sqrt(2 * weight / (density * wingArea * liftCoefficient));
            double mach = speed / speedOfSound;

            // Speeds above Mach 0.9 are cut back to exactly 0.9 times the sea-level speed of
            // sound.
            if (mach > 0.9)
            { // Limit M to 0.9 when calculating this
                speed = 0.9 * speedOfSound;
            }

            return speed;
        }

        public double GetCornerSpeed(double mass)
        {
            return GetStallSpeed(mass, maxLoadFactor);
        }

        public double GetStallSpeed(double mass, double loadFactor)
        {
            double density = Environment.Atmosphere.GetDensity(0);
            double weight = mass * 9.80665;
            // The denominator is the area-scaled stall lift, CL·S at stallAngle, so the result is
            // √(2·n·W/(ρ·S·CL)). Raising the load factor scales the speed by √n.
            double lift = loadFactor * weight / (zeroAlphaLift + liftSlope * stallAngle);
            
            return System.Math.Sqrt(2 * lift / density);
        }

        protected void ComputePitchControlPower(double mass, double speed, double loadFactor)
        {
            double maxLift = zeroAlphaLift + liftSlope * stallAngle;
            double acceleration = loadFactor * 9.80665;
            // The turn rate at this load factor is a/V, and dividing by V again gives a/V².
            // Multiplied by the damping, this is the damping moment control power must overcome on
            // top of the stall-lift moment about liftArm.
            double pitchRate = acceleration / speed;
            double pitchRatePerSpeed = pitchRate / speed;

            pitchControlPower = liftArm * maxLift + pitchRatePerSpeed * pitchDamping;
        }

        protected void AdjustLiftMachTable()
        {
            if (liftMachTable != null)
            {
                int count = liftMachTable.GetSize();

                // Only short tables (1 to 4 points) whose zeroX is above 0.4 are adjusted, and
                // only when maxLiftCoefficient is below 1.
                if ((liftMachTable.zeroX > 0.4) && count > 0 && count <= 4 && maxLiftCoefficient < 1)
                {
                    double clmax = maxLiftCoefficient;
                    if (clmax < 0.85) { clmax = 0.85; }
                    // CLmax is floored at 0.85. With 0.85 and a GetDeltaX of 0.1, delta is 1 − 0.9
                    // = 0.1 and zeroX drops by 0.1. With 0.98 it is −0.03, so zeroX rises by 0.03.
                    double delta = 1 - (clmax + 0.5 * liftMachTable.GetDeltaX());

                    liftMachTable.zeroX -= delta;
                }
            }
        }

        protected void ComputeFuselageDiameter()
        {
            // Averages a weight-based and an area-based estimate. With the defaults,
            // 28117.8^0.333·0.15 ≈ 4.55 and √49.24·0.55 ≈ 3.86, giving about 4.20 at scale 1.
            double fromWeight = System.Math.Pow(emptyWeight + fuelWeight, 0.333) * 0.15;
            double fromArea = System.Math.Sqrt(wingArea) * 0.55;

            fuselageDiameter = 0.5 * (fromWeight + fromArea) * fuselageSizeScale;
        }

        /// <summary>
        /// Aero rating calculations
        /// </summary>
        protected void ComputeRatings()
        {
            // Agility needs fuselageDiameter and controlResponse, and manoeuvre needs cornerSpeed,
            // so this must run after the rest of the chain.
            systemsRating = ComputeSystemsRating();
            agilityRating = ComputeAgilityRating();
            performanceRating = ComputePerformanceRating();
            manoeuvreRating = ComputeManoeuvreRating();
            
            if (systemsRatingBonus) { systemsRating++; }

            // Overall aerodynamics rating
            double average = 0.25 * (systemsRating + agilityRating + performanceRating + manoeuvreRating);

            double lowIn = 25;
            double highIn = 100;
            double lowOut = 10;
            double highOut = 120;
            // Maps an average of 25..100 linearly onto 10..120 without clamping. For example, an
            // average of 70 gives 45/75·110 + 10 = 76.
            double rating = (average - lowIn) / (highIn - lowIn) * (highOut - lowOut) + lowOut;

            // Above 100 the rating is squared over 100, so 110 becomes 121.
            if (rating > 100) { rating *= rating / 100.0; } // Aeros better than 100 are very hard ;)

            // Each unit of pec09tgt above 1950 adds 0.2. For example, 1960 adds 2.
            if (pec09tgt > 1950) { rating += 0.2 * (pec09tgt - 1950); } // Stuff gets significantly harder over 1950
            
            rating = System.Math.Round(rating);
            rating += ratingModifier;

            // A rating of 0 gives a factor of 1, and any negative rating or rating above 100
            // yields a factor below 1, which the Max then lifts to 1.
            double factor = rating != 0 ? 100.0 / rating : 1;
            costFactor = System.Math.Max(1, factor);

            egxm6gao = Convert.ToInt32(rating);

            // Rounds costFactor to two decimals through an int. Convert.ToInt32 rounds halves to
            // even.
            int hundredths = Convert.ToInt32(costFactor * 100);
            costFactor = Convert.ToDouble(hundredths) * 0.01;
        }

        private double ComputePerformanceRating()
        {
            // With the defaults, lift scores (2.145−0.5)/2.7 ≈ 0.61, speed ≈ 0.86 and ceiling ≈
            // 0.83. With no maxLiftMachTable, GetMaxLift returns the 2.145 CLmax, which scores 1.
            double liftScore = Ramp(0.5, 3.2, maxLiftCoefficient);
            double speedScore = Ramp(232, 418, topSpeed);
            double machLiftScore = Ramp(0.65, 1.2, GetMaxLift(ScoringAltitude));
            double excessThrustScore = Ramp(0.07, 1.3, GetExcessThrustRatio(ScoringMach, ScoringAltitude));
            double ceilingScore = Ramp(6000, 20000, serviceCeiling);

            // The weights sum to 1.15, so a full set of scores reaches 115 before ToScore caps it
            // at 100.
            return ToScore((0.5 * liftScore + 0.1 * speedScore + 0.22 * machLiftScore + 0.22 * excessThrustScore + 0.11 * ceilingScore));
        }

        private double ComputeManoeuvreRating()
        {
            // Lower wing loading scores higher. The default 14058.9/49.24 ≈ 285.5 gives 1 −
            // 145.5/290 ≈ 0.50.
            double loadingScore = InverseRamp(140, 430, GetWingLoading());
            double loadFactorScore = Ramp(4.5, 9, maxLoadFactor);
            double cornerTurnScore = Ramp(18, 38, GetCornerTurnRate());
            double sustainedTurnScore = Ramp(8, 23, GetSustainedTurnRate(ScoringMach, ScoringAltitude));

            double rollScore = Ramp(60, 350, maxRollRate);
            double bonus = 0;

            if (pitchDampingScale < 2)
            {
                // A pitchDampingScale of 1 gives 0.05 + 0.15·Ramp(1,2,2) = 0.2, and 1.5 gives 0.05
                // + 0.15·0.33 = 0.10.
                bonus += 0.05 + 0.15 * Ramp(1, 2, 2 / pitchDampingScale);
            }

            if (thrustVectorAngle > 0)
            {
                // thrustVectorAngle is in radians after ApplyDesign. It is turned back into
                // degrees so the 0..3° span gives up to 0.05.
                bonus += 0.05 * Ramp(0, 3, thrustVectorAngle * 57.29577951308232);
            }

            if (manoeuvreBonus) { bonus += 0.2; }

            double total = 0.44 * loadingScore + 0.1 * loadFactorScore + 0.24 * cornerTurnScore + 0.08 * sustainedTurnScore + 0.2 * rollScore + bonus;

            // The five weights sum to 1.06. Subtracting 0.12 and dividing by 0.88 maps a total of
            // 0.12..1.0 onto 0..1 before bonuses push it higher.
            return ToScore((total - 0.12) / 0.88);
        }

        private double ComputeSystemsRating()
        {
            double crewValue = GetCrewValue();

            if (crewValue > 0)
            {
                // A positive crew value is mapped to 0.4 + 0.6·value. A zero value keeps a crew
                // score of 0.
                crewValue = 0.4 + ScoringMach * crewValue;

                if (usesCrewModules)
                {
                    crewValue -= 0.1;
                }
            }

            double crewScore = M.Clamp(0, 1.2, crewValue);

            // GetEngineScore is ramped over 0..32, and any engine at all adds a flat 0.2.
            double engineScore = Ramp(0, 32, GetEngineScore());

            if (engineScore > 0)
            {
                engineScore += 0.2;
            }

            // The square root makes altitude gains taper off. For example, 10000 gives √ = 100,
            // which is 0.25·0.8 = 0.2, and pressurization then adds 0.05 plus 0.05 per level.
            double altitudeScore = 0.8 * Ramp(0, 400, System.Math.Sqrt(pressurizedAltitude));

            if (pressurizedAltitude > 0)
            {
                altitudeScore += 0.05;

                if (pressurizationLevel > 0)
                {
                    altitudeScore += 0.05 * pressurizationLevel;
                }
            }
            else if (hasOxygenSystem)
            {
                // Without pressurization, an oxygen system sets the altitude score to 0.1.
                altitudeScore = 0.1;
            }

            return ToScore(0.35 * crewScore + 0.45 * engineScore + 0.19 * altitudeScore);
        }

        private double ComputeAgilityRating() // agility
        {
            double alphaScore = Ramp(5, 60, maxAngleOfAttack);
            double diameterScore = Ramp(0, 6.5, fuselageDiameter);
            double aidScore = 0;

            if (controlAidCount > 0)
            {
                aidScore += 0.05 * controlAidCount;
            }

            if (stabilityAugmentation > 0)
            {
                aidScore += M.Clamp(0, 1, stabilityAugmentation / 100.0);
            }

            double levelScore = 0;

            if (controlAidLevel > 0)
            {
                levelScore = M.Clamp(0, 1, controlAidLevel / 10.0);
            }

            double responseScore = InverseRamp(0.1, 0.7, controlResponse);

            // The weights sum to 1.35, and the aid score can exceed 1, so the total may go past
            // 100 before ToScore clamps it.
            return ToScore((0.2 * alphaScore + 0.41 * diameterScore + 0.28 * aidScore + 0.19 * levelScore + 0.27 * responseScore));
        }

        /// <summary>
        /// Gets CLMax at a given Mach number for scoring.
        /// </summary>
        private double GetMaxLift(double mach)
        {
            // The table is read only when it has been assigned. InitTables does not create it.
            if (maxLiftMachTable != null)
            {
                return maxLiftMachTable.Interpolate(mach);
            }

            return maxLiftCoefficient;
        }

        /// <summary>
        /// Gets excess thrust over weight at a given Mach number and altitude for scoring.
        /// </summary>
        private double GetExcessThrustRatio(double mach, double altitude)
        {
            // The shared atmosphere is switched to the scoring altitude only long enough to read
            // density and speed of sound, then cleared again.
            Environment.Atmosphere.SetCurrentAltitude(altitude);
            double density = Environment.Atmosphere.GetCurrentDensity();
            double speedOfSound = Environment.Atmosphere.GetCurrentSpeedOfSound();
            Environment.Atmosphere.ClearCurrentAltitude();

            double speed = speedOfSound * mach;
            double dynamicPressure = 0.5 * density * speed * speed;
            double weight = GetDryWeight() * 9.80665;
            double zeroAlphaForce = dynamicPressure * zeroAlphaLift;
            // Solves for the angle of attack that holds the dry weight in level flight: α = (W −
            // q·CL0·S)/(q·CLα·S).
            double alpha = (weight - zeroAlphaForce) / (dynamicPressure * liftSlope);
            // After ApplyDesign, inducedDrag holds k·CLα²·S, so this is the induced drag
            // coefficient times area for the α part of lift.
            double induced = inducedDrag * alpha * alpha;
            double drag = dynamicPressure * (zeroLiftDrag * dragMachTable.Interpolate(mach) + induced);
            double thrust = 0;

            if (propeller == null)
            {
                if (hasAfterburner && afterburnerThrustTable != null)
                {
                    thrust = afterburnerThrustTable.Interpolate(mach);
                }
                else
                {
                    thrust = militaryThrustTable.Interpolate(mach);
                }
            }
            else
            {
                double perSpeed = 1;

                // Propeller thrust is 0.87·power/speed. Below 1 m/s the division is skipped, so
                // thrust is 0.87·power.
                if (speed > 1)
                {
                    perSpeed /= speed;
                }

                thrust = 0.87 * perSpeed * propeller.power;
            }

            thrust *= thrustAltitudeTable.Interpolate(altitude);

            double excess = thrust - drag;

            if (excess > 0)
            {
                // Returns surplus thrust as a fraction of dry weight, and 0 whenever drag meets or
                // exceeds thrust.
                return excess / weight;
            }

            return 0;
        }

        public double GetWingLoading()
        {
            return GetBaseWeight() / wingArea;
        }

        /// <summary>
        /// Turn rate at corner speed [deg./s]
        /// </summary>
        private double GetCornerTurnRate()
        {
            // With the defaults and a sea-level density of 1.225, 8.5·9.80665/270.3 ≈ 0.308 rad/s,
            // which is about 17.7 deg/s, just below the 18 at which the corner-turn score starts.
            double turnRate = maxLoadFactor * 9.80665 / cornerSpeed;
            return turnRate * 57.29577951308232;
        }

        private double GetSustainedTurnRate(double mach, double altitude)
        {
            Environment.Atmosphere.SetCurrentAltitude(altitude);
            double density = Environment.Atmosphere.GetCurrentDensity();
            double speedOfSound = Environment.Atmosphere.GetCurrentSpeedOfSound();
            Environment.Atmosphere.ClearCurrentAltitude();

            double speed = speedOfSound * mach;
            double dynamicPressure = 0.5 * density * speed * speed;
            double baseDrag = dynamicPressure * zeroLiftDrag * dragMachTable.Interpolate(mach);
            double thrust = 0;

            if (propeller == null)
            {
                if (hasAfterburner && afterburnerThrustTable != null)
                {
                    thrust = afterburnerThrustTable.Interpolate(mach);
                }
                else
                {
                    thrust = militaryThrustTable.Interpolate(mach);
                }
            }
            else
            {
                double perSpeed = 1;

                if (speed > 1)
                {
                    perSpeed /= speed;
                }

                thrust = 0.87 * perSpeed * propeller.power;
            }

            thrust *= thrustAltitudeTable.Interpolate(altitude);

            double excess = thrust - baseDrag;

            if (excess < 0)
            {
                return 0; // Cant sustain this alt
            }

            // The whole surplus over zero-lift drag is spent on induced drag. That gives the
            // largest α, and from it the lift and load factor the thrust can sustain.
            double inducedAllowed = excess / dynamicPressure;
            double alpha = System.Math.Sqrt(inducedAllowed / inducedDrag);
            double alphaLift = liftSlope * alpha;
            double lift = dynamicPressure * (zeroAlphaLift + alphaLift);
            double loadFactor = lift / (GetDryWeight() * 9.80665);
            // The load factor is capped at maxLoadFactor, and the rate is n·g/V in degrees per
            // second.
            double turnRate = System.Math.Min(loadFactor, maxLoadFactor) * 9.80665 / speed;

            return turnRate * 57.29577951308232;
        }
        
        /// <summary>
        /// Thrust to weight ratio.
        /// </summary>
        private double GetThrustToWeight()
        {
            double ratio = 0;

            if (hasAfterburner)
            {
                // Divides the stored thrust figure by dry weight in newtons. The afterburner value
                // is used whenever hasAfterburner is set.
                ratio = afterburnerThrust / (GetDryWeight() * 9.80665);
            }
            else
            {
                ratio = militaryThrust / (GetDryWeight() * 9.80665);
            }

            return ratio;
        }

        // =============
        // Other stuff
        // =============
        /// <summary>
        /// Total number of occupants over all crew/pax stations.
        /// </summary>
        public int GetOccupantTotal()
        {
            int total = 0;

            if (stationCounts != null)
            {
                foreach (int count in stationCounts)
                {
                    total += count;
                }
            }

            return total;
        }

        /// <summary>
        /// Number of crew/pax stations being used.
        /// </summary>
        public int GetStationCount()
        {
            if (stationTypes != null)
            {
                return stationTypes.Length;
            }

            return 0;
        }

        /// <summary>
        /// Gets crew/pax station by slot number.
        /// </summary>
        public jehkl86m GetStation(int slot)
        {
            // A slot past the end, or one with a zero count, yields null. A negative slot passes
            // the first test and then throws on the array index.
            if (slot < GetStationCount() && stationCounts[slot] > 0)
            {
                return FighterPlanforms.GetPlanformByName(stationTypes[slot]);
            }

            return null;
        }

        /// <summary>
        /// Gets the combined value of the occupants at slot number.
        /// </summary>
        private double GetStationValue(int slot)
        {
            jehkl86m station = GetStation(slot);

            if (station != null)
            {
                return stationCounts[slot] * station.sd9v6882();
            }

            return 0;
        }

        /// <summary>
        /// Gets the combined value of the first two stations.
        /// </summary>
        private double GetCrewValue()
        {
            // With fewer than two stations, the missing slot contributes 0.
            return GetStationValue(0) + GetStationValue(1);
        }

        /// <summary>
        /// Number of engines in load out.
        /// </summary>
        public int GetEngineTotal()
        {
            int total = 0;

            if (engineCounts != null)
            {
                foreach (int count in engineCounts)
                {
                    total += count;
                }
            }

            return total;
        }

        /// <summary>
        /// Number of engine slots being used.
        /// </summary>
        public int GetEngineSlotCount()
        {
            if (engineIds != null)
            {
                return engineIds.Length;
            }

            return 0;
        }

        /// <summary>
        /// Gets engine by slot number.
        /// </summary>
        public fzb223xt GetEngine(int slot)
        {
            // Returns null for a slot past the end or one with no engines. Otherwise it casts the
            // catalog entry to fzb223xt.
            if (slot < GetEngineSlotCount() && engineCounts[slot] > 0)
            {
                return (fzb223xt)MissileCatalog.FindByName(engineIds[slot]);
            }

            return null;
        }

        /// <summary>
        /// Makes counts above three grow non linearly.
        /// </summary>
        private double ScaleCount(int count)
        {
            double value = count;

            if (count > 3)
            {
                // Counts above three add only the square root of the excess. For example, 7 scales
                // to 3 + 2 = 5.
                return 3 + System.Math.Sqrt(value - 3);
            }

            return value;
        }

        /// <summary>
        /// Engine value times the scaled number of engines in range.
        /// </summary>
        private double GetRangeValue(double engineValue, int from, int to)
        {
            // Credits the value for the scaled positions between from and to. For example,
            // positions 3..5 give (4.414 − 3)·value.
            if (engineValue > 0 && to > from)
            {
                double scaledFrom = ScaleCount(from);
                double scaledTo = ScaleCount(to);

                return (scaledTo - scaledFrom) * engineValue;
            }

            return 0;
        }

        /// <summary>
        /// Value of the engine in slot number.
        /// </summary>
        private double GetEngineValue(int slot)
        {
            fzb223xt engine = GetEngine(slot);

            if (engine != null)
            {
                return engine.qb2uz99h;
            }

            return 0;
        }

        /// <summary>
        /// Number of engines in slot number.
        /// </summary>
        private int GetEngineCount(int slot)
        {
            if (engineCounts != null && slot < engineCounts.Length)
            {
                return engineCounts[slot];
            }

            return 0;
        }

        /// <summary>
        /// Scaled engine value over the first three engine slots.
        /// </summary>
        private double GetEngineScore()
        {
            // Slots are stacked third, second, then first, with each count capped at 7. Slot 2's
            // engines take the full-weight first positions and slot 0's the diminishing tail. For
            // example, slot 2 with value 3 and count 3 gives 9, then slot 0 with value 4 and count
            // 2 covers positions 3..5 for 1.414·4 ≈ 5.66, a total of about 14.66.
            double firstValue = GetEngineValue(0);
            double secondValue = GetEngineValue(1);
            double thirdValue = GetEngineValue(2);

            int firstCount = System.Math.Min(7, GetEngineCount(0));
            int secondCount = System.Math.Min(7, GetEngineCount(1));
            int thirdCount = System.Math.Min(7, GetEngineCount(2));

            double score = 0;
            int from = 0;
            int to = 0;

            from = 0;
            to = thirdCount;
            score += GetRangeValue(thirdValue, from, to);

            from = to;
            to += secondCount;
            score += GetRangeValue(secondValue, from, to);

            from = to;
            to += firstCount;
            score += GetRangeValue(firstValue, from, to);

            return score;
        }

        // =============
        // Misc world stuff
        // =============
        protected static double ToScore(double value)
        {
            // Scales a 0..1 value to a whole number by Math.Round, which rounds halves to even,
            // and clamps the result to 0..100.
            return M.Clamp(0, 100, (int)System.Math.Round(value * 100));
        }

        /// <summary>
        /// Linear position of value between min and max, clamped to 0..1. For example, Ramp(232,
        /// 418, 391.18) ≈ 0.86.
        /// </summary>
        protected static double Ramp(double min, double max, double value)
        {
            return M.Clamp(0, 1, (value - min) / (max - min));
        }

        protected static double InverseRamp(double min, double max, double value)
        {
            // Mirror of Ramp: 1 at or below min, 0 above max, and falling linearly in between.
            if (value < min)
            {
                return 1;
            }

            if (value > max)
            {
                return 0;
            }

            return 1 - (value - min) / (max - min);
        }

        public class PropellerSpec
        {
            /// <summary>
            /// Read by the thrust and best-speed code. UpdatePropellerThrust derives staticThrust
            /// from it.
            /// </summary>
            public double power;
            public double staticThrust;
            public double o7029511 { get { return power; } set { power = value; } }
            public double wi561m4o { get { return staticThrust; } set { staticThrust = value; } }
            public double power_watts { get { return power; } }
        }
    }
}
