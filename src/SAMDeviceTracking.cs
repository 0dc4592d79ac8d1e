namespace ValleRa
{
    /// <summary>
    /// Drives one missile through attachment, rail travel, boost, guidance and fuse. Missile.mode
    /// goes from None to Mode1 at release, then to Mode2 when guided or Mode3 when unguided, and to
    /// Mode4 when the fuse fires.
    /// </summary>
    public class SAMDeviceTracking
    {
        /// <summary>
        /// Missile object that this tracker drives.
        /// </summary>
        public readonly TrackingState Missile;

        /// <summary>
        /// Data of the missile type.
        /// </summary>
        public readonly fzb223xt Data;

        /// <summary>
        /// The missile's rigid body.
        /// </summary>
        public readonly ValleRa.Physics.RigidBody Body;

        /// <summary>
        /// The launcher's rigid body while the missile is attached to it.
        /// </summary>
        private ValleRa.Physics.RigidBody launcher;

        /// <summary>
        /// The SAM's rigid body.
        /// </summary>
        private ValleRa.Physics.RigidBody samBody;

        /// <summary>
        /// A tracked enemy rigid body.
        /// </summary>
        private ValleRa.Physics.RigidBody targetBody = null;

        /// <summary>
        /// Current enemy's data, used for some guidance parameters.
        /// </summary>
        private m77eh4b9 targetData = null;

        /// <summary>
        /// The missile's offset on the launcher. Only valid when launcher != null.
        /// </summary>
        private ValleRa.Math.Vector3D launchOffset;

        /// <summary>
        /// Whether the launcher is rotated.
        /// </summary>
        private bool launcherRotated = false;

        /// <summary>
        /// Launcher's orientation. Only valid when launcher != null and launcherRotated.
        /// </summary>
        private ValleRa.Math.Matrix3D launcherOrientation;

        /// <summary>
        /// Current time since launch.
        /// </summary>
        private double timeSinceLaunch;

        /// <summary>
        /// Time in a phase used for some timings.
        /// </summary>
        private double phaseTime;

        /// <summary>
        /// Last cooked time.
        /// </summary>
        private double cookTime;

        /// <summary>
        /// Line of sight data.
        /// </summary>
        private ValleRa.Math.Vector3D lineOfSight;

        /// <summary>
        /// Distance to target.
        /// </summary>
        private double targetDistance;

        /// <summary>
        /// Whether lastLineOfSight was initialised.
        /// </summary>
        private bool lastLineOfSightSet = false;

        /// <summary>
        /// Stores a line of sight in a previous frame. Only valid if lastLineOfSightSet.
        /// </summary>
        private ValleRa.Math.Vector3D lastLineOfSight;

        /// <summary>
        /// Whether the missile is handled as constant-accelerated.
        /// </summary>
        private bool constantAccelerated = false;

        /// <summary>
        /// When the missile is constant-accelerated, this stores its velocity.
        /// </summary>
        private double railSpeed;

        /// <summary>
        /// No SAM rigid body in this mission.
        /// </summary>
        private bool noSamBody = false;

        /// <summary>
        /// A 0 to 1 "quality" number for the current lock.
        /// </summary>
        private double lockQuality = 0d;

        /// <summary>
        /// Whether it's a laser-guided missile.
        /// </summary>
        private bool laserGuided = false;

        /// <summary>
        /// Minimum G available to semi-active missiles.
        /// </summary>
        private const double MinSemiActiveG = 35d;
        public SAMDeviceTracking(fzb223xt data)
        {
            Data = data;

            Missile = new TrackingState();
            Body = Missile.body;
            Body.SetMass(Data.u6vt4ewb);

            double halfLength = Data.gpx4f42r * 0.5;
            double lSquared = halfLength * halfLength;
            // This is solid-cylinder inertia with gpx4f42r as diameter and z2k3w25i as length,
            // where y is the long axis. SA-2F gives ix ≈ 22262 and iy ≈ 64.8.
            double ix = 0.25 * Data.u6vt4ewb * lSquared + 1.0 / 12.0 * Data.u6vt4ewb * (Data.z2k3w25i * Data.z2k3w25i);
            double iy = 0.5 * Data.u6vt4ewb * lSquared;
            Body.SetInertia(ix, iy, ix);
        }

        /// <summary>
        /// Starts a launch.
        /// </summary>
        /// <param name="launcherBody">Missile's launcher.</param>
        /// <param name="offset">Missile's position in the launcher's orientation frame.</param>
        /// <param name="rotated">If false, the launcher isn't rotated.</param>
        /// <param name="launcherAngles">Launcher orientation. Only honoured when rotated.</param>
        /// <param name="isLaserGuided">Missile is laser guided.</param>
        public void StartLaunch(ValleRa.Physics.RigidBody launcherBody, ValleRa.Math.Vector3D offset, bool rotated, ValleRa.Math.Angles3D launcherAngles, bool isLaserGuided)
        {
            launcher = launcherBody;
            // The launcher doubles as the SAM body until SetSamBody replaces it. With no launcher,
            // noSamBody makes IsWithinSamCone always pass.
            samBody = launcher;

            if (launcher != null)
            {
                launchOffset = offset;

                if (rotated)
                {
                    launcherRotated = rotated;
                    launcherOrientation = new ValleRa.Math.Matrix3D();
                    launcherOrientation.SetFromAngles(launcherAngles);
                }
            }
            else
            {
                noSamBody = true;
            }

            // option1 marks the missile as attached. With mode None, UpdatePhysics does nothing
            // until Release.
            Missile.option1 = true;
            Missile.mode = TrackingState.Mode.None;
            Missile.kind = TrackingState.Kind.None;

            laserGuided = isLaserGuided;
        }

        /// <summary>
        /// Leaves the missile launcher and lets it go.
        /// </summary>
        /// <param name="guidanceMode">Missile's guidance mode.</param>
        /// <param name="onRail">Whether the missile stays on the launcher while accelerating.</param>
        public void Release(TrackingState.Phase guidanceMode, bool onRail)
        {
            cookTime = 0;

            if (launcher != null)
            {
                // The missile starts with the launcher's velocity. Off the rail it also gets 4 m/s
                // along the launcher's negative K axis and detaches at once.
                ValleRa.Math.Vector3D missileVelocity = launcher.velocity;
                if (!onRail)
                {
                    // Push it away from the launcher a little
                    missileVelocity += -4.0 * launcher.GetOrientationVectorK();
                    Missile.option1 = false;
                }
                else
                {
                    // Starting the clock at wx2380m2 skips the ignition delay, so the motor burns
                    // from the first physics step.
                    railSpeed = 0;
                    timeSinceLaunch = Data.wx2380m2;
                }
                Body.SetVelocity(missileVelocity);
            }
            else
            {
                // Without a launcher the missile gets 10 m/s along its own forward J axis and is
                // free from the start.
                ValleRa.Math.Vector3D missileVelocity = 10.0 * Body.GetOrientationVectorJ();
                Body.SetVelocity(missileVelocity);
                timeSinceLaunch = Data.wx2380m2;
                Missile.option1 = false;
            }
            Missile.mode = TrackingState.Mode.Mode1;
            Missile.phase = guidanceMode;
            Missile.kind = TrackingState.Kind.Kind1;
            // option2 keeps the missile on the rail. UpdatePhysics clears it when the boost ends
            // or at of2bnshp.
            Missile.option2 = onRail;
        }

        /// <summary>
        /// Selects a target for tracking.
        /// </summary>
        /// <param name="target">Enemy rigid body.</param>
        /// <param name="targetInfo">Proper enemy data, needed in some guidance parameters.</param>
        public void SelectTarget(ValleRa.Physics.RigidBody target, k41h7698 targetInfo)
        {
            // Clearing first means a failed check leaves no target. Because targetBody is null
            // here, a failure drops to Mode3 without shortening cookTime.
            targetBody = null;
            targetData = null;

            if ((target != null) && (targetInfo != null) && UpdateLineOfSight(target, targetInfo.ks4npznl))
            {
                targetBody = target;
                targetData = targetInfo.ks4npznl;

                if (targetInfo.uti8u5sg != null)
                {
                    // A score of 75 gives 0.75. Without uti8u5sg, the previous lockQuality stays.
                    lockQuality = 0.01 * targetInfo.uti8u5sg.q02p6x0n;
                }
            }

            // Resetting phaseTime ramps turn acceleration up from zero again. The first Track
            // frame after this computes no LOS rate.
            phaseTime = 0;
            lastLineOfSightSet = false;
        }

        /// <summary>
        /// Kills this missile object.
        /// </summary>
        public void Kill()
        {
            // Only a SAM body that is the launcher itself is dropped; one set through SetSamBody
            // stays.
            if (ReferenceEquals(samBody, launcher))
            {
                samBody = null;
            }

            launcher = null;

            Missile.option2 = false;
            Missile.option1 = false;
        }

        /// <summary>
        /// Sets a SAM rigid body.
        /// </summary>
        /// <param name="body">SAM rigid body.</param>
        public void SetSamBody(ValleRa.Physics.RigidBody body)
        {
            samBody = body;
        }

        /// <summary>
        /// Unsets the SAM rigid body.
        /// </summary>
        public void ClearSamBody()
        {
            samBody = null;
        }

        /// <summary>
        /// Runs physics for this missile.
        /// </summary>
        /// <param name="deltaTime">Time in seconds since the last frame.</param>
        public void UpdatePhysics(double deltaTime)
        {
            // While r36n7b2p is set nothing advances, including timeSinceLaunch.
            if (GameSession.r36n7b2p)
            {
                return;
            }

            if (Missile.option1 && ((int)Missile.mode) == 0)
            {
                // Not launched yet, nothing to do
            }
            else
            {
                // Cache the atmosphere at missile current altitude
                ValleRa.Environment.Atmosphere.SetCurrentAltitude(Body.position.z);
                // These reads sit between SetCurrentAltitude and ClearCurrentAltitude so both
                // values belong to the missile's altitude z.
                double invSpeedOfSound = ValleRa.Environment.Atmosphere.GetCurrentInvSpeedOfSound();
                double density = ValleRa.Environment.Atmosphere.GetCurrentDensity();
                ValleRa.Environment.Atmosphere.ClearCurrentAltitude();

                // The missile's velocity in the missile's frame
                ValleRa.Math.Vector3D relativeVelocity = Body.GetBodyVelocity();

                // Compute q
                double dynamicPressure = 0.5 * density * relativeVelocity.GetSquare();

                // relativeVelocity.y needs not to be positive since we can lose the lock
                double mach = relativeVelocity.y * invSpeedOfSound;

                // Forces on the missile
                ValleRa.Math.Vector3D force = ValleRa.Math.Vector3D.ZeroVector();

                // Count the time that has passed from launch
                timeSinceLaunch += deltaTime;

                // Time check to choose the next phase
                if (Missile.kind != TrackingState.Kind.Kind4 && timeSinceLaunch > Data.wx2380m2)
                {
                    // Past the launch delay the motor burns
                    double boostEnd = Data.wx2380m2 + Data.xpx6fn2h;
                    // By time, there is no thrust up to wx2380m2 (Kind1), then xpx6fn2h seconds of
                    // boost, then rt206gny seconds of sustain, then Kind4, which is never left
                    // again.
                    if (timeSinceLaunch < boostEnd)
                    {
                        // Initial boost phase
                        Missile.kind = TrackingState.Kind.Kind2;
                        // Thrust is fj5h112z times mass, so fj5h112z acts as an acceleration in
                        // m/s².
                        force.y = Data.fj5h112z * Data.u6vt4ewb;
                    }
                    else
                    {
                        if (timeSinceLaunch < boostEnd + Data.rt206gny)
                        {
                            // Sustained boost phase
                            Missile.kind = TrackingState.Kind.Kind3;
                            force.y = Data.y75yg55f * Data.u6vt4ewb;
                        }
                        else
                        {
                            // Unpowered
                            Missile.kind = TrackingState.Kind.Kind4;
                        }

                        // From the end of the boost the missile is out of rail control.
                        Missile.option2 = false;
                    }
                }

                if (!Missile.option1)
                {
                    // Go to guidance if it's outside of the first few meters
                    if (timeSinceLaunch > Data.vs5y65yi || (!Missile.option2 && Missile.phase == TrackingState.Phase.Phase1 && timeSinceLaunch > 0.5))
                    {
                        // Guidance starts after vs5y65yi seconds, or after 0.5 s for a semi-active
                        // missile off the rail. A btvtqyzp of 0 leaves the missile in Mode1, never
                        // guided.
                        if ((int)Data.btvtqyzp != 0)
                        {
                            if (Missile.mode == TrackingState.Mode.Mode1)
                            {
                                // Set launch mode
                                if (Missile.phase != TrackingState.Phase.Phase2)
                                {
                                    // Every phase except Phase2 is guided; Phase2 goes straight to
                                    // unguided Mode3.
                                    Missile.mode = TrackingState.Mode.Mode2;
                                }
                                else
                                {
                                    Missile.mode = TrackingState.Mode.Mode3;
                                }
                            }

                            if (Missile.mode == TrackingState.Mode.Mode2)
                            {
                                // Track the target while guided
                                Track(deltaTime);
                            }
                        }
                    }
                }

                // When guided or attached, only the body-y component of gravity enters force, just
                // as thrust and drag do.
                if (Missile.mode == TrackingState.Mode.Mode2 || Missile.option1)
                {
                    // Handled as regular airplane

                    if (constantAccelerated)
                    {
                        // Drop the constant force
                        Body.SetConstantForce(ValleRa.Math.Vector3D.ZeroVector());
                        // Clearing the flag lets gravity be reinstalled as a constant force if the
                        // missile later leaves Mode2.
                        constantAccelerated = false;
                    }

                    // Acceleration of gravity in the rigid body's frame
                    ValleRa.Math.Vector3D bodyGravity = Body.ConvertToBodyVector(ValleRa.Environment.Gravity.vector);

                    // Apply gravity
                    force.y += bodyGravity.y * Data.u6vt4ewb;
                }
                else
                {
                    // Handled as constant acceleration force

                    // Apply gravity as a constant force
                    if (!constantAccelerated)
                    {
                        // Otherwise full gravity is set once as a constant force, and
                        // constantAccelerated stops it being set again every frame.
                        Body.SetConstantForce(ValleRa.Environment.Gravity.vector * Data.u6vt4ewb);
                        constantAccelerated = true;
                    }
                }

                // Drag or linear friction on the rigid body

                // Compute coefficients based on Mach number
                double dragCoefficient;
                // Before ignition and after burnout the body drag curve is used; while powered,
                // the lifting curve is used.
                if (Missile.kind == TrackingState.Kind.Kind4 || Missile.kind == TrackingState.Kind.Kind1)
                {
                    dragCoefficient = ComputeBodyDragCoefficient(Body.position.z, mach, Data);
                }
                else
                {
                    dragCoefficient = ComputeLiftingDragCoefficient(Body.position.z, mach, Data);
                }

                if (Missile.phase == TrackingState.Phase.Phase1)
                {
                    // The coefficient is halved for semiactive guidance missiles
                    dragCoefficient *= 0.5;
                }

                // Compute drag
                force.y -= dynamicPressure * dragCoefficient * Data.fl2gf35e;

                if (!Missile.option1)
                {
                    // Apply the forces to get the motion
                    Body.AddForce(force);
                    Body.UpdateNoRotation(deltaTime, !(Missile.mode == TrackingState.Mode.Mode2));

                    // Test cook
                    if (!Missile.option3 && ((int)Missile.mode) > 1)
                    {
                        // Past the maximum guided time the missile goes ballistic
                        if (Missile.phase != TrackingState.Phase.Phase1 && timeSinceLaunch > Data.e6mi8d7z)
                        {
                            // Past e6mi8d7z every missile except a semi-active one goes ballistic.
                            Missile.mode = TrackingState.Mode.Mode3;
                        }

                        // Cook time runs only after the boost, when there is no target or guidance
                        // has stopped. CutToUnpowered starts it at 5, leaving 5 s before the 10 s
                        // limit.
                        if (targetBody == null || Missile.mode != TrackingState.Mode.Mode2)
                        {
                            // Only for unguided missiles after the boost
                            if (Missile.kind == TrackingState.Kind.Kind3 || Missile.kind == TrackingState.Kind.Kind4)
                            {
                                cookTime += deltaTime;

                                // A negative mach, meaning the missile is moving backwards, also
                                // passes the 0.6 test.
                                if (mach < 0.6 || cookTime > 10 || timeSinceLaunch > Data.e6mi8d7z)
                                {
                                    // Tracking lost due to low speed or too much time
                                    Missile.mode = TrackingState.Mode.Mode3;
                                    Missile.option4 = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Constant acceleration
                    if (Missile.option2 && launcher != null)
                    {
                        // On the rail the speed is integrated here, and UpdateAttachedPosition
                        // places the body from launchOffset rather than from the physics step.
                        double vold = railSpeed;         // Old speed
                        double accel = force.y * Body.GetInvMass();      // Missile's acceleration

                        // New missile's speed accounting all the accelerations
                        railSpeed += ValleRa.Math.Misc.RectangularIntegration(deltaTime, accel);

                        // Average speed
                        double velocity = ValleRa.Math.Misc.AdamsIntegration(deltaTime, railSpeed, vold);

                        // Increment positions
                        launchOffset += (launcherRotated ? launcherOrientation.j : new ValleRa.Math.Vector3D(0, 1, 0)) * velocity;

                        // Adjust missile's motion
                        ValleRa.Math.Vector3D newVelocity = launcher.velocity + railSpeed * Body.GetOrientationVectorJ();
                        // Velocity is the launcher's velocity plus rail speed along the missile's
                        // forward axis, so release inherits both.
                        Body.SetVelocity(newVelocity);

                        // Rail control ends at of2bnshp even if the boost continues.
                        if (timeSinceLaunch >= Data.of2bnshp)
                        {
                            // Stop controlling orientation
                            Missile.option2 = false;
                        }

                        // phaseTime is held at 0 on the rail so the acceleration ramp starts only
                        // after leaving it.
                        phaseTime = 0;
                    }
                    else
                    {
                        // Don't go back
                        Missile.option2 = false;
                    }

                    // No physics
                    Body.ZeroForce();
                }
            }
        }

        /// <summary>
        /// Handles position while attached to the launcher.
        /// </summary>
        public void UpdateAttachedPosition()
        {
            // Position follows launchOffset, so rail travel moves the missile along the launcher.
            if (Missile.option1 && launcher != null)
            {
                // Update position
                Body.position = launcher.GetWorldPosition(launchOffset);
                // We take the same orientation
                ValleRa.Math.Matrix3D m = launcher.GetOrientation();

                if (launcherRotated)
                {
                    // Transform accounting launcher's orientation
                    m *= launcherOrientation;
                }

                // Set the orientation
                Body.SetOrientation(m);

                // Once released and off the rail, the missile detaches for good.
                if (((int)Missile.mode) != 0 && !Missile.option2)
                {
                    // Not specially controlled, just deploy the missile from now on
                    Missile.option1 = false;
                }
            }
        }

        /// <summary>
        /// Computes the drag coefficient for non-lifting flight.
        /// </summary>
        /// <param name="altitude">Altitude (in M).</param>
        /// <param name="mach">Mach Number.</param>
        /// <param name="data">Missile data.</param>
        public static double ComputeBodyDragCoefficient(double altitude, double mach, fzb223xt data)
        {
            // This is not just F = d*V, it's approximated with Mach number in mind

            // Low speeds are constant
            double dragCoefficient = data.h382el89;

            // The curve is piecewise in Mach. Up to 0.8 it is h382el89; from 0.8 to 1.0 it moves
            // linearly toward 0.8643 × altitude drag; from 1.0 to 1.2 it holds that value; from
            // 1.2 to 4 it is altitudeDrag × (0.1067 + 0.9091 / mach); from 4 up it is constant.
            // The pieces join: at 1.2 the factor is ≈ 0.8643 and at 4 it is 0.333975.
            if (mach > 0.8)
            {
                double altitudeDrag = ComputeAltitudeDragCoefficient(altitude, data);     // Drag coefficient plus altitude

                if (mach > 1.2)
                {
                    if (mach < 4)
                    {
                        // Supersonic speeds
                        dragCoefficient = altitudeDrag * (0.1067 + 0.9091 / mach);
                    }
                    else
                    {
                        // Hypersonic speeds, just a constant
                        dragCoefficient = altitudeDrag * 0.333975;
                    }
                }
                else
                {
                    // Interpolation for subsonic and sonic speeds

                    // Sonic speeds
                    double sonicDrag = altitudeDrag * 0.8643;

                    if (mach < 1)
                    {
                        // Linear interpolation
                        double t = (mach - 0.8) * 5;            // 0 to 1 transition between 0.8 and 1.0
                        double oneMinusT = 1 - t;

                        // Mach 0.9 gives t = 0.5, halfway between the two values.
                        dragCoefficient = dragCoefficient * oneMinusT + sonicDrag * t;
                    }
                    else
                    {
                        dragCoefficient = sonicDrag;
                    }
                }
            }

            return dragCoefficient;
        }

        /// <summary>
        /// Computes the drag coefficient adjusted for altitude.
        /// </summary>
        /// <param name="altitude">Altitude (in M).</param>
        /// <param name="data">Missile data.</param>
        /// <returns></returns>
        public static double ComputeAltitudeDragCoefficient(double altitude, fzb223xt data)
        {
            // Get our drag coefficient
            double dragCoefficient = data.rlfj6np9;

            double scaled = dragCoefficient * (1 - 7.27e-10 * altitude + 6.12e-10 * altitude * altitude);
            // Clamp takes minimum, maximum, then value, so the scaled value stays between rlfj6np9
            // and 5.0. At 10000 m the factor is about 1.0612, so 0.614 becomes about 0.6516.
            dragCoefficient = ValleRa.Math.Misc.Clamp<double>(dragCoefficient, 5.0, scaled);

            return dragCoefficient;
        }

        /// <summary>
        /// Computes drag coefficient for lifting missiles
        /// </summary>
        /// <param name="altitude">Altitude (in M).</param>
        /// <param name="mach">Mach number.</param>
        /// <param name="data">Missile data.</param>
        /// <returns></returns>
        public static double ComputeLiftingDragCoefficient(double altitude, double mach, fzb223xt data)
        {
            // Default values
            double liftDrag = 0.135;

            // Get our drag coefficient
            double dragCoefficient = data.h382el89;

            if (mach > 0.8)
            {
                double altitudeDrag = ComputeAltitudeDragCoefficient(altitude, data);     // Drag coefficient plus altitude

                if (mach > 1.2)
                {
                    if (mach < 4)
                    {
                        // Supersonic speeds
                        dragCoefficient = altitudeDrag * (0.1067 + 0.9091 / mach);
                    }
                    else
                    {
                        // Hypersonic speeds
                        dragCoefficient = altitudeDrag * 0.333975;
                    }

                    double machSquared = mach * mach;
                    double machCubed = machSquared * mach;

                    // At Mach 1.2 this gives 0.2957 − 0.1147 + 0.0160 − 0.0007 ≈ 0.1963, matching
                    // the sonic value.
                    liftDrag = 0.2957 - 0.0956 * mach + 0.0111 * machSquared - 0.0004f * machCubed;
                }
                else
                {
                    // Interpolation for subsonic and sonic speeds
                    double sonicLiftDrag = 0.1963;

                    // Sonic speeds
                    double sonicDrag = altitudeDrag * 0.8643;

                    if (mach < 1)
                    {
                        // Linear interpolation
                        double t = (mach - 0.8) * 5;            // 0 to 1 transition between 0.8 and 1.0
                        double oneMinusT = 1 - t;

                        // Lift drag
                        liftDrag = liftDrag * oneMinusT + sonicLiftDrag * t;

                        // Form drag
                        dragCoefficient = dragCoefficient * oneMinusT + sonicDrag * t;
                    }
                    else
                    {
                        liftDrag = sonicLiftDrag;
                        dragCoefficient = sonicDrag;
                    }
                }
            }

            // Remove the lift part from the drag coefficient
            dragCoefficient -= liftDrag * 0.5714;

            // Below Mach 0.8 this subtracts 0.135 × 0.5714 ≈ 0.0771, so an h382el89 of 0.409
            // becomes about 0.332.
            return dragCoefficient;
        }

        /// <summary>
        /// Computes the line of sight and distance to the enemy and checks whether it can be tracked.
        /// </summary>
        /// <param name="target">Enemy rigid body.</param>
        /// <param name="targetInfo">Enemy data.</param>
        private bool UpdateLineOfSight(ValleRa.Physics.RigidBody target, m77eh4b9 targetInfo)
        {
            if (target != null && targetInfo != null)
            {
                // Line of sight
                ValleRa.Math.Vector3D toTarget = target - Body;
                // Distance
                targetDistance = toTarget.GetMagnitude();

                // There are three gates in order: SAM cone, range b89el98z, then seeker cone with
                // i19dsg72 as a cosine. option3 skips all of them, and Phase1 skips range and
                // seeker cone. Any failure calls CutToUnpowered, also when called from
                // SelectTarget.
                if (Missile.option3 || !MissileGuidance.RequiresLaunchTrack(Data) || IsWithinSamCone(target, targetInfo))
                {
                    if (Missile.option3 || Missile.phase == TrackingState.Phase.Phase1 || targetDistance <= Data.b89el98z)
                    {
                        if (MissileGuidance.r557r32x(Data))
                        {
                            // Aim a little above the target
                            double offset = ValleRa.Math.Misc.Clamp<double>(1.0, 50.0, targetDistance / 60.0);
                            // The offset is distance / 60 clamped to 1–50 m, so 600 m aims 10 m
                            // high and beyond 3000 m it is always 50 m. targetDistance keeps the
                            // unraised value.
                            toTarget.z += offset;
                        }

                        // Line of sight unit vector
                        double invDistance = targetDistance > 1 ? 1 / targetDistance : 1.0;
                        // Distances of 1 m or less skip the division so it cannot blow up near
                        // zero.
                        lineOfSight = toTarget * invDistance;

                        // Angle between missile direction and enemy to know if it has LOS
                        double cosAngle = Body.GetOrientationVectorJ() * lineOfSight;
                        if (Missile.option3 || Missile.phase == TrackingState.Phase.Phase1 || cosAngle >= Data.i19dsg72)
                        {
                            // Within the seeker cone
                            return true;
                        }
                    }
                }

                // Cut to unpowered flight
                CutToUnpowered();
            }

            return false;
        }

        /// <summary>
        /// Cut to unpowered flight.
        /// </summary>
        private void CutToUnpowered()
        {
            // The seeker has no clue now
            if (targetBody != null)
            {
                // This shortens the cook countdown: UpdatePhysics drops the missile after 10 s of
                // cook time, so 5 s remain.
                cookTime = 5;
            }

            // Set unpowered flight
            Missile.mode = TrackingState.Mode.Mode3;
        }

        /// <summary>
        /// Checks whether the target is within the SAM's cone.
        /// </summary>
        /// <param name="target">Target rigid body.</param>
        /// <param name="targetInfo">Target data.</param>
        private bool IsWithinSamCone(ValleRa.Physics.RigidBody target, m77eh4b9 targetInfo)
        {
            // With noSamBody the check always passes; with a null samBody otherwise it always
            // fails.
            if (samBody != null || noSamBody)
            {
                if (!noSamBody)
                {
                    // Regular line of sight
                    ValleRa.Math.Vector3D toTarget = target - samBody;

                    // Laser guided missiles need a marked target
                    if (!laserGuided || targetInfo.g0a96d18)
                    {
                        toTarget.Normalize();
                        double cosAngle = samBody.GetOrientationVectorJ() * toTarget;
                        // The larger cosine wins, so the SAM cone is never wider than about 15°
                        // (cos 15° ≈ 0.966), and is narrower if the seeker cone is.
                        double minCos = System.Math.Max(Data.i19dsg72, 0.966);
                        if (cosAngle > minCos)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Performs lock using different guidance parameters.
        /// </summary>
        /// <param name="deltaTime">Time in seconds since the last frame.</param>
        private void Track(double deltaTime)
        {
            // Saved before UpdateLineOfSight overwrites targetDistance, for the moving-away test
            // below.
            double oldDistance = targetDistance;

            // On failure CutToUnpowered has already set Mode3, but CheckFuse below can still turn
            // that into Mode4.
            if (UpdateLineOfSight(targetBody, targetData))
            {
                // Our enemy is valid
                if (MissileGuidance.r557r32x(Data))
                {
                    // Redirect the missile
                    SteerTowards(deltaTime, lineOfSight);

                    // And cook at the same time if possible
                    CheckFuse();
                }
                else
                {
                    // Semi-active missiles always use proportional navigation; others use it
                    // unless btvtqyzp is ow05g2wc, which flies pure pursuit.
                    if (Missile.phase == TrackingState.Phase.Phase1 || Data.btvtqyzp != fzb223xt.vwv6s959.ow05g2wc)
                    {
                        // Generate Line of Sight (LOS) rate
                        ValleRa.Math.Vector3D relativeVelocity = targetBody.velocity - Body.velocity;

                        ValleRa.Math.Vector3D losRate = ValleRa.Math.Vector3D.ZeroVector();
                        // The first frame after a target change has no previous LOS, so the rate
                        // is zero and no turn is commanded.
                        if (!lastLineOfSightSet)
                        {
                            lastLineOfSight = lineOfSight;
                            lastLineOfSightSet = true;
                        }
                        else
                        {
                            double invDeltaTime = 1 / deltaTime;
                            losRate = (lineOfSight - lastLineOfSight) * invDeltaTime;
                            lastLineOfSight = lineOfSight;
                        }

                        // LOS rate in the body frame
                        ValleRa.Math.Vector3D bodyRate = Body.ConvertToBodyVector(losRate);

                        // Proportional navigation on the LOS angular rate in the body frame
                        bodyRate.x = ValleRa.Math.SafeTrig.Atan2(bodyRate.x, bodyRate.y);   // Or azimuth
                        // Atan2 against the forward y component turns the lateral rates into
                        // angles relative to the nose.
                        bodyRate.z = ValleRa.Math.SafeTrig.Atan2(bodyRate.z, bodyRate.y);   // Or elevation

                        // Gain depends on how close the target is to the boresight and on the closing speed
                        double cosAngle = Body.GetOrientationVectorJ() * lineOfSight;
                        // Gain runs from 0.05 at the edge of the seeker cone to 3 on the
                        // boresight.
                        double gain = InterpolateGain(cosAngle, 0.05, 3);
                        // relativeVelocity is target velocity minus missile velocity, so the dot
                        // product is negative while closing and the minus sign makes the factor
                        // positive. Closing at 300 m/s with gain 3 scales the rates by 900.
                        double closingGain = -gain * (lineOfSight * relativeVelocity);
                        bodyRate.x *= closingGain;
                        bodyRate.z *= closingGain;

                        ApplyRates(deltaTime, bodyRate);
                    }
                    else
                    {
                        // Pure pursuit
                        SteerTowards(deltaTime, lineOfSight);
                    }

                    // Cook
                    CheckFuse();
                }
            }
            else
            {
                // Check cook anyway here
                if (!CheckFuse())
                {
                    // Drop
                    Missile.mode = TrackingState.Mode.Mode3;
                }
            }

            // Detect loss of lock by range
            if (!Missile.option3 && Missile.mode != TrackingState.Mode.Mode1)
            {
                // Range growth is checked only after the boost.
                if (Missile.kind == TrackingState.Kind.Kind3 || Missile.kind == TrackingState.Kind.Kind4)
                {
                    // The missile is moving away from the target
                    if (targetDistance > oldDistance)
                    {
                        // option4 is set whenever the distance grows, that is once the missile has
                        // passed the target.
                        Missile.option4 = true;

                        // A semi-active missile still inside the fuse radius detonates instead of
                        // going ballistic.
                        if (IsSemiActive() && targetDistance < Data.moz4a579 + Data.r6as7ej7)
                        {
                            Missile.mode = TrackingState.Mode.Mode4;
                        }
                        else
                            Missile.mode = TrackingState.Mode.Mode3;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the fuse against the target.
        /// </summary>
        private bool CheckFuse()
        {
            // The fuse radius is moz4a579 + r6as7ej7. Inside it, semi-active missiles always fire
            // and Phase3 leaves the mode unchanged. Others roll a chance and fall to Mode3 on a
            // miss.
            if (targetBody != null && !Missile.option3 && Missile.mode != TrackingState.Mode.Mode1 && targetDistance < Data.moz4a579 + Data.r6as7ej7)
            {
                if (IsSemiActive())
                {
                    Missile.mode = TrackingState.Mode.Mode4;
                    Missile.option4 = true;
                }
                else if (Missile.phase != TrackingState.Phase.Phase3)
                {
                    // Chance depends on the target's aspect and the lock quality
                    double aspect = targetBody.GetOrientationVectorJ() * lineOfSight;
                    int chance = MissileGuidance.ComputeGuidanceScore(Data, targetData, aspect, lockQuality);
                    if (ValleRa.Math.Random.CheckChance(chance))
                    {
                        Missile.mode = TrackingState.Mode.Mode4;
                        Missile.option4 = true;
                    }
                    else
                    {
                        Missile.mode = TrackingState.Mode.Mode3;
                    }
                }
            }

            // Also true if an earlier frame already set Mode4.
            return Missile.mode == TrackingState.Mode.Mode4;
        }

        /// <summary>
        /// Interpolates a gain by how close the target is to the boresight.
        /// </summary>
        /// <param name="cosAngle">Line of sight dot Direction.</param>
        /// <param name="minGain">Gain at the edge of the seeker cone.</param>
        /// <param name="maxGain">Gain on the boresight.</param>
        private double InterpolateGain(double cosAngle, double minGain, double maxGain)
        {
            double excess = cosAngle - Data.i19dsg72;

            if (excess < 0)
            {
                return minGain;
            }

            // Gain is linear from minGain at the cone edge to maxGain at cosAngle 1. With i19dsg72
            // = 0.9 and cosAngle 0.95 it is 0.05 + 2.95 × 0.5 = 1.525.
            return minGain + (maxGain - minGain) * excess / (1 - Data.i19dsg72);
        }

        /// <summary>
        /// Turns the missile by yaw and pitch rates in its body frame.
        /// </summary>
        /// <param name="deltaTime">Last frame's time.</param>
        /// <param name="rates">Accelerations for LOS angular rate proportional navigation.</param>
        private void ApplyRates(double deltaTime, ValleRa.Math.Vector3D rates)
        {
            // This is zero on the first call of a phase, so nothing turns that frame.
            double maxAcceleration = GetAvailableAcceleration(deltaTime);
            if (maxAcceleration > 0)
            {
                // Compute transition speed
                double speed = Body.GetBodyVelocityY();
                // Speeds at or below 1 m/s use 1 to avoid huge turn angles.
                double invSpeed = speed > 1 ? 1 / speed : 1;

                double maxSquared = maxAcceleration * maxAcceleration;
                ValleRa.Math.Vector3D limited = rates;

                // Compute G magnitude squared
                double squared = limited.x * limited.x + limited.z * limited.z;
                // Scales the combined lateral acceleration down to the limit while keeping its
                // direction.
                if (squared > maxSquared)
                {
                    // Adjust vector length to match available acceleration
                    double scale = System.Math.Sqrt(maxSquared / squared);
                    limited.x *= scale;
                    limited.z *= scale;
                }

                // We use the old body orientation to set the new
                ValleRa.Math.Matrix3D orientation = Body.GetOrientation();

                // Turn angles for this frame
                double yaw = limited.x * invSpeed * deltaTime;
                // The angle is acceleration over speed times dt: 137 m/s² at 500 m/s over 0.02 s
                // is about 0.0055 rad.
                double pitch = limited.z * invSpeed * deltaTime;

                // Clamp values just in case...
                yaw = ValleRa.Math.Misc.Clamp<double>(-1.5707963267948966, 1.5707963267948966, yaw);
                pitch = ValleRa.Math.Misc.Clamp<double>(-1.5707963267948966, 1.5707963267948966, pitch);

                // Handle rotations
                orientation.RotateYaw(yaw);
                // Yaw is applied before pitch; swapping the order gives a different orientation.
                orientation.RotatePitch(pitch);

                // Here goes our rotation
                Body.SetOrientation(orientation);
            }
        }

        /// <summary>
        /// Turns the missile towards a direction as far as the available acceleration allows.
        /// </summary>
        /// <param name="deltaTime">Last frame's time.</param>
        /// <param name="direction">Direction to turn to.</param>
        private void SteerTowards(double deltaTime, ValleRa.Math.Vector3D direction)
        {
            double maxAcceleration = GetAvailableAcceleration(deltaTime);

            if (maxAcceleration > 0)
            {
                // Convert to local frame
                ValleRa.Math.Vector3D bodyDirection = Body.ConvertToBodyVector(direction);

                // Compute transition speed
                double speed = Body.GetBodyVelocityY();
                // This is the same a / v × dt limit as in ApplyRates, used as the largest angle to
                // turn this frame.
                double invSpeed = speed > 1 ? 1 / speed : 1;

                // Maximum turn angle for this frame
                double maxTurn = maxAcceleration * invSpeed * deltaTime;
                // Do it
                RotateTowards(bodyDirection, maxTurn);
            }
        }

        /// <summary>
        /// Rotates the rigid body towards a direction given in the body frame, by at most the given angle.
        /// </summary>
        /// <param name="direction">Direction vector.</param>
        /// <param name="maxAngle">Maximum rotation in Radians to apply to the orientation.</param>
        private bool RotateTowards(ValleRa.Math.Vector3D direction, double maxAngle)
        {
            ValleRa.Math.Matrix3D rotation = new ValleRa.Math.Matrix3D();

            // Angle between the forward vector and the direction
            double angle = 0;

            // Acos assumes a unit direction. A y at or beyond ±1 leaves angle at 0, so a direction
            // straight behind also counts as reached.
            if (direction.y < 1 && direction.y > -1)
            {
                angle = System.Math.Acos(direction.y);
            }

            // Check vector angle is less than the allowed rotation.
            bool reached = angle <= maxAngle;

            if (reached)
            {
                // Use Direct LOS
                rotation.SetFromVector(direction);
            }
            else
            {
                // Rotate only by the allowed fraction
                double fraction = maxAngle / angle;

                // The azimuth and elevation to the direction
                double horizontal = System.Math.Sqrt(direction.x * direction.x + direction.y * direction.y);
                // Pitch comes from z over the horizontal length, and yaw from x against forward y.
                double pitch = ValleRa.Math.SafeTrig.Atan2(direction.z, horizontal);
                double yaw = ValleRa.Math.SafeTrig.Atan2(direction.x, direction.y);

                // Convert the angles into a quaternion
                ValleRa.Math.Quaternion quaternion3 = new ValleRa.Math.Quaternion();
                quaternion3.SetFromAngles(yaw, pitch);

                // Scale the rotation angle and convert into a 3 * 3 matrix.
                ValleRa.Math.Vector3D axis;
                double rotationAngle;
                quaternion3.GetAxisAndRotation(out axis, out rotationAngle);
                // Scaling the angle keeps the axis, so the missile turns only maxAngle / angle of
                // the way, always less than 1.
                quaternion3.SetAxisAndRotation(axis, rotationAngle * fraction);
                rotation.SetFromQuaternion(quaternion3.w, quaternion3.x, quaternion3.y, quaternion3.z);
            }

            // Take current orientation.
            ValleRa.Math.Matrix3D orientation = Body.GetOrientation();

            // Apply the rotation.
            orientation *= rotation;

            // rotation is in the body frame, so it multiplies after the current orientation.
            Body.SetOrientation(orientation);

            return reached;
        }

        /// <summary>
        /// Computes the available acceleration, ramped up over the first second of a phase.
        /// </summary>
        /// <returns></returns>
        private double GetAvailableAcceleration(double deltaTime)
        {
            double maxG = Data.ll048p2p;
            // A semi-active missile with ll048p2p = 16 is raised to 35 G, which is 343.2 m/s².
            if ((Missile.phase == TrackingState.Phase.Phase1) && (maxG < MinSemiActiveG))
            {
                maxG = MinSemiActiveG;
            }

            double acceleration = maxG * 9.80665;

            // Acceleration ramps over the first second of a phase, so phaseTime 0.5 gives half. It
            // is read before phaseTime advances, and phaseTime only advances when this is called.
            if (phaseTime < 1.0)
            {
                acceleration *= phaseTime;
                phaseTime += deltaTime;
            }

            return acceleration;
        }

        /// <summary>
        /// Whether the missile uses semi-active guidance.
        /// </summary>
        /// <returns></returns>
        private bool IsSemiActive()
        {
            if (Missile.phase == TrackingState.Phase.Phase1)
            {
                return true;
            }

            return false;
        }
    }
}
