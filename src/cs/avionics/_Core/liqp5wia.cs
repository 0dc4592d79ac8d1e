using System;

using ValleRa.Math;
using M = ValleRa.Math.Misc;

namespace ValleRa
{
    /// <summary>
    /// An aircraft design. Derives aerodynamic coefficients, weights and characteristic speeds
    /// from the design parameters and scores the result.
    /// </summary>
    public class AircraftDesign : u1197ex3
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
        public int crewCount = 1;
        public bool applyCrewSafetyFactor = true;

        public double fuselageSizeScale = 1;

        // Airframe
        // --------
        public double maxAngleOfAttack = 15;
        public bool hasSecondDeck = false;
        public string fuselageModel;
        public string wingModel;
        public string tailModel;
        public string canopyModel = "TODO";

        public double pitchDampingScale = 2;

        public double fuselageDiameter = 0;
        public string cockpitModel;
        public double rudderScale = 1;

        public double fuselageFineness = 20;
        public double stabilizerRatio = 4;

        public double emptyWeight = 14058.9;
        public bool computeGearWeight = false;
        public double fuelWeight = 14058.9;
        public double gearWeight = 0;
        public double controlSurfaceWeight = 0;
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
        public double zeroAlphaLift;

        /// <summary>
        /// Zero lift drag coefficient.
        /// </summary>
        public double zeroLiftDrag = 0.0159;
        
        public double pitchDamping = -13.685;
        public double alphaRateDamping = -1.263;
        public double sideForceSlope = -0.72;
        public double yawStability = -0.0467;
        public double yawDamping = -0.181;
        public double yawRollCoupling = 0.5;
        public double aileronPower = 0.133;
        public double rollYawCoupling = -0.012;
        public double rollDamping = -0.6737;

        public double oswaldEfficiency = 0.6;
        public double liftCenterOffset = 0.2; // fraction of mean chord
        public double liftArm = -1;
        public double inducedDrag = 0.012;
        
        public double flapLiftFactor = 0.5;
        public double cruiseDeckAngle = 2;
        public double bankLimit = 4;
        public double stallFlapFactor = 0.2;
        public double takeoffFlapFactor = 0.2;
        public double stallAngle = 10; // [deg.]
        public double thrustVectorAngle; // [deg.]
        public bool hasAfterburner = true;
        public string modNotes = string.Empty;

        // Canards
        // -------
        public bool hasCanards = false;
        public double canardSpan = 0; // [m.]
        public double canardChord = 0; // [m.]
        public double rollRateSpeed = 200; // [m/s]
        public double maxRollRate = 100; // [deg./s]
        public double controlBlend = 0.7;

        // Vertical stabilizer
        // -------------------
        public double aspectRatio = 0;
        public double militaryThrust = 44482.2; // [N]
        public double afterburnerThrust; // [N]

        // Horizontal stabilizer
        // ---------------------
        public double grossWeight = 0;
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

        public double inducedDragCoefficient = 0;

        public bool useViscousDrag = true;
        public double adverseYawFactor = 0.0084;
        public double rudderSideForce = 0.0492;
        public double rudderRollMoment = -0.043;

        public double cornerSpeed = 0; // stall speed at max load factor [m/s]

        public double pitchResponse = 0.01;

        public double systemsRating = 0;
        public double agilityRating = 0;
        public double manoeuvreRating = 0;
        public double performanceRating = 0;
        public bool systemsRatingBonus = false;

        public double crewWorkload;

        // Yaw
        // ---
        public double engineCeiling = 1000;

        // Fuel and engine
        // ---------------
        public double costFactor = 1;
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

        private const double ScoringAltitude = 3000;
        private const double ScoringMach = 0.6;

        // Tables
        // ------
        public PropellerSpec propeller;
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

        // Secondary inits
        // ===============
        public int revision = 0;
        public int variant;

        protected AircraftDesign() : base(u1197ex3.u13v0x2a.ltdq7312)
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
        /// Default stuff for table 1D init that is used later.
        /// </summary>
        public void InitTables()
        {
            if (propeller == null)
            {
                if (hasAfterburner)
                {
                    afterburnerThrustTable = new ValleRa.Math.Table1D();
                    afterburnerThrustTable.defaultValue = afterburnerThrust;
                }
                militaryThrustTable = new ValleRa.Math.Table1D();
                militaryThrustTable.defaultValue = militaryThrust;
            }
            thrustAltitudeTable = new ValleRa.Math.Table1D();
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
            yawRollCoupling = M.Clamp(-0.1, 0.1, yawRollCoupling);
            aileronPower = M.Clamp(0.04, 0.1, aileronPower);

            if (cleanMaxLiftCoefficient <= 0 || cleanMaxLiftCoefficient > maxLiftCoefficient)
            {
                cleanMaxLiftCoefficient = maxLiftCoefficient;
            }

            if (cruiseAltitude <= 0 || cruiseAltitude > serviceCeiling)
            {
                cruiseAltitude = serviceCeiling;
            }

            ClampServiceYear();
            ComputeGrossWeight();
            aspectRatio = wingSpan * wingSpan / wingArea;

            inducedDragCoefficient = 1 / (System.Math.PI * oswaldEfficiency * aspectRatio);
            inducedDrag = liftSlope * liftSlope * inducedDragCoefficient;

            liftArm = -liftCenterOffset * meanChord;

            if (zeroAlphaLift < 0)
            {
                zeroAlphaLift = 0;
            }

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

            stallAngle *= 0.017453292519943295;
            thrustVectorAngle *= 0.017453292519943295;

            pitchControlPower *= wingArea * meanChord;

            adverseYawFactor *= wingArea * wingSpan;
            rudderSideForce *= wingArea;
            rudderRollMoment *= wingArea * wingSpan;

            // Stall speed at sealevel with optional max load factor
            double dryWeight = GetDryWeight();
            cornerSpeed = GetCornerSpeed(dryWeight);
            double designSpeed = cornerSpeed;
            double designLoadFactor = maxLoadFactor;

            if (stallLoadFactorOverride > 0)
            {
                designLoadFactor = stallLoadFactorOverride;
                designSpeed = GetStallSpeed(dryWeight, stallLoadFactorOverride);
            }

            ComputePitchControlPower(dryWeight, designSpeed, designLoadFactor);

            // So we don't get stupid close sealevel turns
            double turnRate = pitchControlPower * cornerSpeed / pitchDamping * 57.29577951308232;
            if (turnRate > 120) { pitchDamping *= turnRate / 120; }

            pitchDamping *= pitchDampingScale;
            double speedLimit = 0.9 * Environment.Atmosphere.GetSpeedOfSound(0);

            if (rollRateSpeed > speedLimit)
            {
                rollRateSpeed = speedLimit;
            }

            adverseYawFactor = -maxRollRate * yawDamping * 0.017453292519943295 * 0.5 / rollRateSpeed;

            // Adjustment for roll damping
            double aileronAngle = 0.2617993877991494; // 15 deg.
            double minRollRate = 0.06981317007977318; // 4 deg./s
            double referenceSpeed = 51.4444; // 100 kts
            double maxRollDamping = -0.5 * (aileronPower * aileronAngle) * referenceSpeed / minRollRate;

            if (maxRollDamping < rollDamping) { rollDamping = maxRollDamping; }

            rudderSideForce = -sideForceSlope * aileronAngle;
            rudderRollMoment = -0.8 * aileronPower * aileronAngle;
            rudderSideForce *= rudderScale;
            rudderRollMoment *= rudderScale;

            double couplingLimit = 0.1 * wingArea * wingSpan * wingSpan * 0.5;
            yawRollCoupling = M.Clamp(-couplingLimit, couplingLimit, yawRollCoupling);

            AdjustLiftMachTable();

            flapLiftFactor *= 2;
            pitchResponse = 0.01 + 0.1 * (1 - M.RampStep(1.4, 2.5, maxLiftCoefficient));

            controlBlend = hasAfterburner ? 0.65D : 0.75D;

            ComputeBoundingRadius();
            ComputeFuselageDiameter();
            ComputeCrewWorkload();
            ComputeEngineCeiling();
            ComputeControlResponse();
            ComputeSpeeds();
            ComputeRatings();
        }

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
            if (uw0oe8z6 < pec09tgt)
                uw0oe8z6 = pec09tgt + 4;
        }

        private void ComputeGrossWeight()
        {
            grossWeight = emptyWeight + fuelWeight + 90 * crewCount + equipmentWeight + cargoWeight;

            if (engineIds != null)
            {
                for (int i = 0; i < engineIds.Length; i++)
                {
                    fzb223xt engine = pca4l7h5.bd558g13(engineIds[i]);

                    if (engine != null)
                    {
                        grossWeight += engine.u6vt4ewb * engineCounts[i];
                    }
                }
            }

            int stationCount = GetStationCount();

            if (stationCount > 0)
            {
                jehkl86m station = a1s5q83q.tq60r113(stationTypes[0]);

                if (station != null)
                {
                    if (usesCrewModules)
                    {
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
                        int seat = 0;

                        for (int i = 0; i < stationCount; i++)
                        {
                            station = a1s5q83q.tq60r113(stationTypes[i]);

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
                if (stationTypes.Length == 1)
                {
                    jehkl86m pilot = a1s5q83q.tq60r113(stationTypes[0]); // Pilot

                    if (pilot != null)
                        crewWorkload = stationCounts[0] * pilot.lu4df4iy / 60.0;
                }
                else
                {
                    if (seatOccupants != null)
                        occupantCount = 0;

                    int count = GetStationCount();

                    if (count > 0)
                    {
                        int m = 0;

                        for (int i = 0; i < count; i++)
                        {
                            jehkl86m station = a1s5q83q.tq60r113(stationTypes[i]);
                            for (int j = 0; j < stationCounts[i]; j++)
                            {
                                if (station != null)
                                {
                                    if (seatOccupants != null)
                                        occupantCount += seatOccupants[m];

                                    crewWorkload += station.lu4df4iy / 60.0;
                                }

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
            double maxSquare = ea2zvv71 * ea2zvv71;
            double square = 0;

            double halfSpan = wingSpan * 0.5;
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

            if (maxSquare > 0)
            {
                ea2zvv71 = System.Math.Sqrt(maxSquare);
            }

            verticalOffset = System.Math.Abs(verticalOffset);
        }

        public void UpdatePropellerThrust(double diameter)
        {
            if (propeller != null)
            {
                double discArea = System.Math.PI * 0.25 * diameter * diameter;
                propeller.staticThrust = 0.87 * (System.Math.Pow(propeller.power, 0.6667) * System.Math.Pow(2.45 * discArea, 0.3333));
            }
        }

        private void ComputeEngineCeiling()
        {
            double ceiling = 2500;

            if (engineIds != null)
            {
                for (int i = 0; i < engineIds.Length; i++)
                {
                    fzb223xt engine = pca4l7h5.bd558g13(engineIds[i]);

                    if (engine != null)
                    {
                        double engineValue = engine.b89el98z;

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
                engineCeiling *= 0.800000011920929D;
            }
        }

        // =============
        // Aircraft stuff
        // =============
        protected void ClearEngines()
        {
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
            double dryWeight = GetDryWeight();
            stallSpeed = GetMinimumSpeed(dryWeight);
            bestSpeed = GetBestSpeed(dryWeight);
            cornerSpeed = GetCornerSpeed(dryWeight);
        }

        public double GetMinimumSpeed(double mass)
        {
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
            double dragCoefficient = zeroLiftDrag / wingArea;
            double liftCoefficient = 0;

            if (propeller == null)
            {
                liftCoefficient = System.Math.Sqrt(dragCoefficient / (3 * inducedDragCoefficient));
            }
            else
            {
                liftCoefficient = System.Math.Sqrt(dragCoefficient / inducedDragCoefficient);
            }
            
            double speed = System.Math.Sqrt(2 * weight / (density * wingArea * liftCoefficient));
            double mach = speed / speedOfSound;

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
            double lift = loadFactor * weight / (zeroAlphaLift + liftSlope * stallAngle);
            
            return System.Math.Sqrt(2 * lift / density);
        }

        protected void ComputePitchControlPower(double mass, double speed, double loadFactor)
        {
            double maxLift = zeroAlphaLift + liftSlope * stallAngle;
            double acceleration = loadFactor * 9.80665;
            double pitchRate = acceleration / speed;
            double pitchRatePerSpeed = pitchRate / speed;

            pitchControlPower = liftArm * maxLift + pitchRatePerSpeed * pitchDamping;
        }

        protected void AdjustLiftMachTable()
        {
            if (liftMachTable != null)
            {
                int count = liftMachTable.GetSize();

                if ((liftMachTable.zeroX > 0.4) && count > 0 && count <= 4 && maxLiftCoefficient < 1)
                {
                    double clmax = maxLiftCoefficient;
                    if (clmax < 0.85) { clmax = 0.85; }
                    double delta = 1 - (clmax + 0.5 * liftMachTable.GetDeltaX());

                    liftMachTable.zeroX -= delta;
                }
            }
        }

        protected void ComputeFuselageDiameter()
        {
            double fromWeight = System.Math.Pow(emptyWeight + fuelWeight, 0.333) * 0.15;
            double fromArea = System.Math.Sqrt(wingArea) * 0.55;

            fuselageDiameter = 0.5 * (fromWeight + fromArea) * fuselageSizeScale;
        }

        /// <summary>
        /// Aero rating calculations
        /// </summary>
        protected void ComputeRatings()
        {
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
            double rating = (average - lowIn) / (highIn - lowIn) * (highOut - lowOut) + lowOut;

            if (rating > 100) { rating *= rating / 100.0; } // Aeros better than 100 are very hard ;)

            if (pec09tgt > 1950) { rating += 0.2 * (pec09tgt - 1950); } // Stuff gets significantly harder over 1950
            
            rating = System.Math.Round(rating);
            rating += ratingModifier;

            double factor = 100.0 / rating;
            costFactor = System.Math.Max(1, factor);

            egxm6gao = Convert.ToInt32(rating);

            int hundredths = Convert.ToInt32(costFactor * 100);
            costFactor = Convert.ToDouble(hundredths) * 0.01;
        }

        private double ComputePerformanceRating()
        {
            double liftScore = Ramp(0.5, 3.2, maxLiftCoefficient);
            double speedScore = Ramp(232, 418, topSpeed);
            double machLiftScore = Ramp(0.65, 1.2, GetMaxLift(ScoringAltitude));
            double excessThrustScore = Ramp(0.07, 1.3, GetExcessThrustRatio(ScoringMach, ScoringAltitude));
            double ceilingScore = Ramp(6000, 20000, serviceCeiling);

            return ToScore((0.5 * liftScore + 0.1 * speedScore + 0.22 * machLiftScore + 0.22 * excessThrustScore + 0.11 * ceilingScore));
        }

        private double ComputeManoeuvreRating()
        {
            double loadingScore = InverseRamp(140, 430, GetWingLoading());
            double loadFactorScore = Ramp(4.5, 9, maxLoadFactor);
            double cornerTurnScore = Ramp(18, 38, GetCornerTurnRate());
            double sustainedTurnScore = Ramp(8, 23, GetSustainedTurnRate(ScoringMach, ScoringAltitude));

            double rollScore = Ramp(60, 350, maxRollRate);
            double bonus = 0;

            if (pitchDampingScale < 2)
            {
                bonus += 0.05 + 0.15 * Ramp(1, 2, 2 / pitchDampingScale);
            }

            if (thrustVectorAngle > 0)
            {
                bonus += 0.05 * Ramp(0, 3, thrustVectorAngle * 57.29577951308232);
            }

            if (manoeuvreBonus) { bonus += 0.2; }

            double total = 0.44 * loadingScore + 0.1 * loadFactorScore + 0.24 * cornerTurnScore + 0.08 * sustainedTurnScore + 0.2 * rollScore + bonus;

            return ToScore((total - 0.12) / 0.88);
        }

        private double ComputeSystemsRating()
        {
            double crewValue = GetCrewValue();

            if (crewValue > 0)
            {
                crewValue = 0.4 + ScoringMach * crewValue;

                if (usesCrewModules)
                {
                    crewValue -= 0.1;
                }
            }

            double crewScore = M.Clamp(0, 1.2, crewValue);

            double engineScore = Ramp(0, 32, GetEngineScore());

            if (engineScore > 0)
            {
                engineScore += 0.2;
            }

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

            return ToScore((0.2 * alphaScore + 0.41 * diameterScore + 0.28 * aidScore + 0.19 * levelScore + 0.27 * responseScore));
        }

        /// <summary>
        /// Gets CLMax at a given Mach number for scoring.
        /// </summary>
        private double GetMaxLift(double mach)
        {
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
            Environment.Atmosphere.SetCurrentAltitude(altitude);
            double density = Environment.Atmosphere.GetCurrentDensity();
            double speedOfSound = Environment.Atmosphere.GetCurrentSpeedOfSound();
            Environment.Atmosphere.ClearCurrentAltitude();

            double speed = speedOfSound * mach;
            double dynamicPressure = 0.5 * density * speed * speed;
            double weight = GetDryWeight() * 9.80665;
            double zeroAlphaForce = dynamicPressure * zeroAlphaLift;
            double alpha = (weight - zeroAlphaForce) / (dynamicPressure * liftSlope);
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

            double inducedAllowed = excess / dynamicPressure;
            double alpha = System.Math.Sqrt(inducedAllowed / inducedDrag);
            double alphaLift = liftSlope * alpha;
            double lift = dynamicPressure * (zeroAlphaLift + alphaLift);
            double loadFactor = lift / (GetDryWeight() * 9.80665);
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
            if (slot < GetStationCount() && stationCounts[slot] > 0)
            {
                return a1s5q83q.tq60r113(stationTypes[slot]);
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
            if (slot < GetEngineSlotCount() && engineCounts[slot] > 0)
            {
                return pca4l7h5.bd558g13(engineIds[slot]);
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
                return 3 + System.Math.Sqrt(value - 3);
            }

            return value;
        }

        /// <summary>
        /// Engine value times the scaled number of engines in range.
        /// </summary>
        private double GetRangeValue(double engineValue, int from, int to)
        {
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
            return M.Clamp(0, 100, (int)System.Math.Round(value * 100));
        }

        protected static double Ramp(double min, double max, double value)
        {
            return M.Clamp(0, 1, (value - min) / (max - min));
        }

        protected static double InverseRamp(double min, double max, double value)
        {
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
            public double power;
            public double staticThrust;
        }
    }
}
