/*
 * Runs an AI dogfighting pilot. Each Update adds up time and, at intervals, runs ChooseManeuver,
 * which picks a Maneuver from geometry, speed, weapons and skill-scaled random rolls. Low-altitude
 * and low-speed checks then override that pick, and the active action object is ticked.
 * SetManeuver is the only place an action is created: it maps each Maneuver to an action class,
 * starts it with this pilot, and falls back to an altitude-hold action recorded as Default when
 * there is no action or Start returns false. MinSpeed and CornerSpeed stay zero until
 * UpdatePerformance runs, and attacks need a target from SetTarget.
 */
namespace ValleRa
{
    using System;
    using ValleRa.Math;

    public class AICombatPilot
    {
        /// <summary>
        /// Time step of the latest Update call, exposed through s2heo97b.
        /// </summary>
        public double DeltaTime;
        public liqp5wia OwnAircraft;
        public ValleRa.Physics.RigidBody OwnBody;
        public AIControls Controls;
        public AIFlightState OwnState;
        /// <summary>
        /// Its integer value scales chance rolls, the MinSpeed factor and the maneuver time limits
        /// in ChooseManeuver; higher values give larger chances and a smaller MinSpeed margin.
        /// </summary>
        public h87890pk.p18e8469 SkillLevel;
        /// <summary>
        /// Tuning values looked up from SkillLevel in the constructor; IsTooLow and ChooseManeuver
        /// read thresholds and chances from it, and Update uses x6r9wr45 as the interval between
        /// decisions.
        /// </summary>
        public h87890pk.u2yn643o SkillParams;
        public liqp5wia TargetAircraft;
        public ValleRa.Physics.RigidBody TargetBody;
        public AIFlightState TargetState;
        /// <summary>
        /// Set by UpdatePerformance; ChooseManeuver compares own speed with it when choosing
        /// between Turn, Zoom, HighYoYo and ClimbAway.
        /// </summary>
        public double CornerSpeed;
        /// <summary>
        /// Set by UpdatePerformance; IsTooSlow, HasEnoughSpeed and the fast and veryFast tests are
        /// all multiples of it.
        /// </summary>
        public double MinSpeed;
        /// <summary>
        /// Time since the maneuver last changed. SetManeuver zeroes it only on a real change, so
        /// repeating the same choice lets it grow toward the maneuverLong and maneuverTooLong
        /// limits.
        /// </summary>
        public double ManeuverTime;
        public AICombatPilot.Maneuver CurrentManeuver;
        /// <summary>
        /// True when the last attack-branch decision ended on an attacking maneuver; it adds a
        /// second chance to attack on the next decision and is cleared by any defensive choice.
        /// </summary>
        private bool offensive;
        /// <summary>
        /// Time since the last decision; reset to zero right after each Decide.
        /// </summary>
        private double decisionTimer;
        /// <summary>
        /// Action started by SetManeuver; Update ticks it every frame, and a false result sends the
        /// pilot to Default.
        /// </summary>
        private h51bir6y currentAction;

        /// <summary>
        /// These read-only properties mirror the public fields under other names.
        /// </summary>
        public double s2heo97b
        {
            get { return this.DeltaTime; }
        }

        public liqp5wia i5eul7n5
        {
            get { return this.OwnAircraft; }
        }

        public ValleRa.Physics.RigidBody p1x3koz8
        {
            get { return this.OwnBody; }
        }

        public AIControls pd042278
        {
            get { return this.Controls; }
        }

        public AIFlightState e112551j
        {
            get { return this.OwnState; }
        }

        public h87890pk.p18e8469 bhfmr432
        {
            get { return this.SkillLevel; }
        }

        public h87890pk.u2yn643o rmj3x9rk
        {
            get { return this.SkillParams; }
        }

        public liqp5wia x4kdmj7v
        {
            get { return this.TargetAircraft; }
        }

        public ValleRa.Physics.RigidBody m0mvn6o8
        {
            get { return this.TargetBody; }
        }

        public AIFlightState ue1i0646
        {
            get { return this.TargetState; }
        }

        /// <summary>
        /// Copies own state, aircraft, body and controls from data; when settings.n4hili41() is
        /// true the skill is forced to vz8nlfvu instead of settings.unsr6ye4. CurrentManeuver
        /// starts as None, so any later maneuver other than None counts as a change in SetManeuver.
        /// </summary>
        public AICombatPilot(cim34964 data, k41h7698 settings)
        {
            this.OwnState = data.t4v79cv3;
            this.OwnAircraft = data.sfs795qs;
            this.OwnBody = data.quc4mf99;
            this.Controls = data.m17t797e;
            if (!settings.n4hili41())
            {
                this.SkillLevel = settings.unsr6ye4;
            }
            else
            {
                this.SkillLevel = h87890pk.p18e8469.vz8nlfvu;
            }
            this.SkillParams = h87890pk.xlsy2xfy(this.SkillLevel);
            this.CurrentManeuver = AICombatPilot.Maneuver.None;
        }

        public void UpdatePerformance(double deltaTime)
        {
            // With sssd6fk5 set, corner speed is the larger of the two aircraft values;
            // ChooseManeuver uses the same flag to tighten its fast tests.
            if (this.OwnAircraft.sssd6fk5)
            {
                this.CornerSpeed = System.Math.Max((double) this.OwnAircraft.x6lq3n9r, (double) this.OwnAircraft.t7q7s6id);
            }
            else
            {
                this.CornerSpeed = this.OwnAircraft.t7q7s6id;
            }
            // Example: skill 0 gives factor 1.2, skill 2 gives 1.1 and skill 4 gives 1.0, so lower
            // skill keeps a larger margin above x8y95l78.
            double factor = 1.0 + ((4d - ((int) this.SkillLevel)) * 0.05);
            this.MinSpeed = factor * this.OwnAircraft.x8y95l78;
        }

        /// <summary>
        /// Decide falls back to Default while TargetBody is null, so attacks only begin after this
        /// is called.
        /// </summary>
        public void SetTarget(cim34964 target)
        {
            this.TargetAircraft = target.sfs795qs;
            this.TargetBody = target.quc4mf99;
            this.TargetState = target.t4v79cv3;
        }

        public void Update(double deltaTime)
        {
            this.DeltaTime = deltaTime;
            // ManeuverTime grows every frame, not only at decisions, so the long-maneuver limits
            // measure real elapsed time.
            this.ManeuverTime += deltaTime;
            this.decisionTimer += deltaTime;
            // A decision runs at once when there is no action, as on the first Update, and
            // otherwise when the timer passes SkillParams.x6r9wr45.
            if ((this.currentAction == null) || (this.decisionTimer > this.SkillParams.x6r9wr45))
            {
                this.Decide();
                this.decisionTimer = 0;
            }
            // These checks run after Decide so they win over its choice, and PullUp has priority
            // over GainSpeed. SetManeuver ignores a repeat, so staying low keeps the running climb
            // action instead of restarting it.
            if (this.IsTooLow())
            {
                this.SetManeuver(AICombatPilot.Maneuver.PullUp);
            }
            else if (this.IsTooSlow())
            {
                this.SetManeuver(AICombatPilot.Maneuver.GainSpeed);
            }
            // A false result from the action ends it, and Default installs altitude hold.
            // SetManeuver(Default) changes nothing when CurrentManeuver is already Default.
            if ((this.currentAction != null) && !this.currentAction.Update())
            {
                this.SetManeuver(AICombatPilot.Maneuver.Default);
            }
        }

        private void Decide()
        {
            // Disabled controls or a missing target both lead to Default, which SetManeuver turns
            // into the altitude-hold action.
            if (!this.Controls.Disabled && (this.TargetBody != null))
            {
                this.ChooseManeuver();
            }
            else
            {
                this.SetManeuver(AICombatPilot.Maneuver.Default);
            }
        }

        public bool rsw83gqn()
        {
            return this.HasEnoughSpeed();
        }

        public bool v01896w7()
        {
            return this.IsTooLow();
        }

        public bool IsTooSlow()
        {
            // Example: with MinSpeed 100 the pilot is too slow at 105 or below but has enough
            // speed only above 110; speeds between the two count as neither.
            return (this.OwnState.Speed <= (1.05 * this.MinSpeed));
        }

        public bool HasEnoughSpeed()
        {
            return (this.OwnState.Speed > (1.1 * this.MinSpeed));
        }

        public bool IsTooLow()
        {
            bool tooLow = false;
            // At or above this fixed altitude the check returns false without working out the
            // floor.
            if (this.OwnState.Altitude < 1666.699951171875)
            {
                ValleRa.Math.Matrix3D orientation = this.OwnBody.GetOrientation();
                // The floor is the higher of the skill value and the aircraft value.
                double minAltitude = System.Math.Max(this.SkillParams.ocd2wi41,
                    this.OwnAircraft.m0940tn8);
                // When orientation.k.z is negative the floor doubles, so that orientation needs
                // twice the clearance.
                if (orientation.k.z < 0.0)
                {
                    minAltitude *= 2.0;
                }
                double altitude = this.OwnState.Altitude;
                if (altitude < minAltitude)
                {
                    tooLow = true;
                }
                else if (this.OwnBody.velocity.z < 0.0)
                {
                    double lookAhead = 6.0;
                    double drop = this.OwnBody.velocity.z*lookAhead;
                    if ((altitude + drop) < minAltitude)
                    {
                        tooLow = true;
                    }
                }
            }
            return tooLow;
        }

        public bool SetManeuver(AICombatPilot.Maneuver maneuver)
        {
            bool started = false;
            // A repeated maneuver is ignored: ManeuverTime, OnTarget and the running action stay
            // as they are, and false is returned.
            if (this.CurrentManeuver != maneuver)
            {
                this.ManeuverTime = 0;
                // OnTarget is cleared on every change, so ChooseManeuver's gun-continuation test
                // cannot pass until it is set again.
                this.Controls.OnTarget = false;
                // None, Default and Reserved have no case, so started stays false and they reach
                // the fallback below.
                switch (maneuver)
                {
                    case AICombatPilot.Maneuver.GunAttack:
                        this.currentAction = new xvrg58q5();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.ShortRangeMissileAttack:
                        this.currentAction = new yiic6987();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.MediumRangeMissileAttack:
                        this.currentAction = new biqqu0rj();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.OtherWeaponAttack:
                        this.currentAction = new hqa158x3();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.Intercept:
                        this.currentAction = new ygecb98d();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.Pursuit:
                        this.currentAction = new tm9v7sre();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.Zoom:
                        this.currentAction = new m6x0ef7f();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.HighYoYo:
                        this.currentAction = new vfx0105r();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.Turn:
                        this.currentAction = new o3w0z064();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.Extend:
                        this.currentAction = new HeadingAutopilot();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.DiveAway:
                        this.currentAction = new zi4mh898();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.ClimbAway:
                        this.currentAction = new l03q62h8();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.GainSpeed:
                        this.currentAction = new PitchAutopilot();
                        started = this.currentAction.Start(this);
                        break;

                    case AICombatPilot.Maneuver.PullUp:
                        this.currentAction = new ClimbAutopilot();
                        started = this.currentAction.Start(this);
                        break;
                }
                this.CurrentManeuver = maneuver;
                // A maneuver with no action, or whose action failed to start, is replaced by
                // altitude hold recorded as Default, so the result is true whenever the maneuver
                // changed.
                if (!started)
                {
                    this.currentAction = new AltitudeHoldAutopilot();
                    this.currentAction.Start(this);
                    this.CurrentManeuver = AICombatPilot.Maneuver.Default;
                    started = true;
                }
            }
            return started;
        }

        public void ChooseManeuver()
        {
            bool canAttack = this.OwnAircraft.c6729364;
            bool hasWeapons = (((this.OwnState.HasGun ||
                                 this.OwnState.HasShortRangeMissile) ||
                                this.OwnState.HasMediumRangeMissile) ||
                               this.OwnState.HasOtherWeapon);
            ValleRa.Math.Angles3D angles = this.OwnBody.GetAngles();
            double targetSpeed = this.TargetState.Speed;
            ValleRa.Math.Vector3D toTarget = this.TargetBody - this.OwnBody;
            double distanceSquare = toTarget.GetSquare();
            double skill = (int) this.SkillLevel;
            // Example: skill 0 gives chance 35 and attackChance 25; skill 2 gives 65 and 75; skill
            // 3 gives 80 and 100.
            double chance = 35.0 + (15.0*skill);
            double attackChance = 25.0 + (25.0*skill);
            // Example at skill 2: maneuverLong after 25 and maneuverTooLong after 50 units of
            // ManeuverTime.
            bool maneuverLong = this.ManeuverTime > (15.0 + (skill*5.0));
            bool maneuverTooLong = this.ManeuverTime > (30.0 + (skill*10.0));
            bool veryFast = this.OwnState.Speed > (2.0*this.MinSpeed);
            bool fast = this.OwnState.Speed > (1.5*this.MinSpeed);
            // With sssd6fk5 set, veryFast is never true and fast also requires speed above
            // CornerSpeed.
            if (this.OwnAircraft.sssd6fk5)
            {
                veryFast = false;
                if (fast)
                {
                    fast = this.OwnState.Speed > this.CornerSpeed;
                }
            }
            AICombatPilot.Maneuver previous = this.CurrentManeuver;
            AICombatPilot.Maneuver next = previous;
            // By default the previous choice is kept, except that the three escape maneuvers
            // become Extend, refined at the end, and Default becomes Turn.
            if (((previous == AICombatPilot.Maneuver.DiveAway) ||
                 (previous == AICombatPilot.Maneuver.ClimbAway)) ||
                (previous == AICombatPilot.Maneuver.Extend))
            {
                next = AICombatPilot.Maneuver.Extend;
            }
            else if (previous == AICombatPilot.Maneuver.Default)
            {
                next = AICombatPilot.Maneuver.Turn;
            }
            // toTarget becomes a unit vector here, while distanceSquare keeps the squared distance
            // for every range test.
            toTarget /= System.Math.Sqrt(distanceSquare);
            ValleRa.Math.Vector3D targetForward = this.TargetBody.GetOrientationVectorJ();
            double angleOffset = this.OwnBody.GetAngleOffset(toTarget);
            // targetAspect is positive when the target's forward vector points back along the line
            // toward this pilot and negative when it points away; the method splits it at 0.966
            // and 0.0.
            double targetAspect = -(targetForward*toTarget);
            double farRange = 4000.0;
            double farRangeSquare = farRange*farRange;
            // Beyond 4000 units, compared squared as 16,000,000, the pilot only closes in or
            // extends and skips the attack logic.
            if (distanceSquare > farRangeSquare)
            {
                if (canAttack && hasWeapons)
                {
                    if (this.OwnState.HasOtherWeapon &&
                        (this.OwnState.WeaponTarget != null))
                    {
                        next = AICombatPilot.Maneuver.OtherWeaponAttack;
                    }
                    else
                    {
                        next = AICombatPilot.Maneuver.Intercept;
                    }
                }
                else
                {
                    next = AICombatPilot.Maneuver.Extend;
                }
            }
            else
            {
                bool attack = false;
                bool targetHasMissiles = ((this.TargetState.HasShortRangeMissile ||
                                           this.TargetState.HasMediumRangeMissile) ||
                                          this.TargetState.HasOtherWeapon);
                bool targetArmed = this.TargetState.HasGun ||
                                   targetHasMissiles;
                // When canAttack is false, attack stays false and the defensive branch runs.
                if (canAttack)
                {
                    if (!targetArmed)
                    {
                        attack = true;
                    }
                    else if (!targetHasMissiles &&
                             ((distanceSquare > 2000.0) &&
                              (((int) this.SkillLevel) >= 2)))
                    {
                        attack = true;
                    }
                    else if (angleOffset > 0.966)
                    {
                        attack = true;
                    }
                    else if ((this.CurrentManeuver == AICombatPilot.Maneuver.GunAttack) &&
                             (angleOffset > 0.0))
                    {
                        attack = true;
                    }
                    // Otherwise a roll on attackChance, or a roll on chance while still offensive,
                    // opens a second test. That test checks angleOffset against
                    // SkillParams.px46o6y5 and then targetAspect. When not offensive it also needs
                    // a medium-range missile or a target pointing away, plus one more chance roll.
                    if (!attack)
                    {
                        if (ValleRa.Math.Random.CheckChance(attackChance) ||
                            (this.offensive &&
                             ValleRa.Math.Random.CheckChance(chance)))
                        {
                            if (angleOffset > this.SkillParams.px46o6y5)
                            {
                                attack = true;
                            }
                            else if (this.offensive)
                            {
                                attack = targetAspect < 0.966;
                            }
                            else
                            {
                                attack = ((targetAspect < 0.966) &&
                                          ((this.OwnState.HasMediumRangeMissile ||
                                            (targetAspect < 0.0))) &&
                                          ValleRa.Math.Random.CheckChance(chance));
                            }
                        }
                    }
                    // Even a favourable geometry cannot start an attack without any weapon.
                    if (attack && !hasWeapons)
                    {
                        attack = false;
                    }
                }
                if (attack)
                {
                    // A running gun attack continues only while the gun remains and the controls
                    // report OnTarget.
                    if (((this.CurrentManeuver == AICombatPilot.Maneuver.GunAttack) &&
                         this.OwnState.HasGun) &&
                        this.Controls.OnTarget)
                    {
                        next = AICombatPilot.Maneuver.GunAttack;
                    }
                    else
                    {
                        next = AICombatPilot.Maneuver.Pursuit;
                        // pz79cn4c is compared directly with distanceSquare, so it holds a squared
                        // range.
                        double gunRangeSquare = this.SkillParams.pz79cn4c;
                        // Example: a target LoadFactor of 5 gives missileRange 900 and
                        // missileRangeSquare 810,000; at LoadFactor 1 or less it stays 500.
                        // Missiles are picked only beyond this range.
                        double missileRange = 500.0 + (100.0*System.Math.Max(0d,
                                                  this.TargetState.LoadFactor - 1.0));
                        double missileRangeSquare = missileRange*missileRange;
                        ValleRa.Math.Vector3D ownForward = this.OwnBody.GetOrientationVectorJ();
                        double headingAlignment = ownForward*targetForward;
                        // A pursuit that has run too long without angleOffset above 0.966 switches
                        // to Turn when slower than corner speed or, on a chance roll, when the
                        // target pulls a higher load factor.
                        if ((maneuverTooLong &&
                             (this.CurrentManeuver ==
                              AICombatPilot.Maneuver.Pursuit))
                            &&
                            (angleOffset <
                             0.966))
                        {
                            if ((this.OwnState.Speed <
                                 this.CornerSpeed) ||
                                ((this.TargetState.LoadFactor >
                                  this.OwnState.LoadFactor) &&
                                 ValleRa.Math.Random.CheckChance(chance)))
                            {
                                next = AICombatPilot.Maneuver.Turn;
                            }
                        }
                        if (next != AICombatPilot.Maneuver.Turn)
                        {
                            // Weapons are chosen only when well aligned: angleOffset above 0.966,
                            // or positive angleOffset with headingAlignment above 0.966.
                            if ((angleOffset > 0.966) ||
                                ((angleOffset > 0.0) &&
                                 (headingAlignment > 0.966)))
                            {
                                bool preferGun = false;
                                bool gunReady = this.OwnState.HasGun &&
                                                (distanceSquare < gunRangeSquare) &&
                                                (this.OwnState.Speed >=
                                                 targetSpeed);
                                // Priority: keep a running gun attack when the gun is ready, then
                                // medium-range missile, short-range missile at a target pointing
                                // away, gun in range, other weapon; if none fits, Pursuit stays.
                                if (gunReady &&
                                    (this.CurrentManeuver ==
                                     AICombatPilot.Maneuver.GunAttack))
                                {
                                    next = AICombatPilot.Maneuver.GunAttack;
                                }
                                else if (this.OwnState.HasMediumRangeMissile &&
                                         (distanceSquare > missileRangeSquare))
                                {
                                    next = AICombatPilot.Maneuver.MediumRangeMissileAttack;
                                    preferGun = gunReady;
                                }
                                else if ((this.OwnState.HasShortRangeMissile &&
                                          (distanceSquare > missileRangeSquare)) &&
                                         (targetAspect < 0.0))
                                {
                                    next = AICombatPilot.Maneuver.ShortRangeMissileAttack;
                                    preferGun = gunReady;
                                }
                                else if (this.OwnState.HasGun &&
                                         (distanceSquare < gunRangeSquare))
                                {
                                    next = AICombatPilot.Maneuver.GunAttack;
                                }
                                else if (this.OwnState.HasOtherWeapon)
                                {
                                    next = AICombatPilot.Maneuver.OtherWeaponAttack;
                                }
                                // When a missile was picked while the gun was ready, a failed
                                // chance roll takes the gun instead, which happens more often at
                                // low skill.
                                if (preferGun &&
                                    !ValleRa.Math.Random.CheckChance(chance))
                                {
                                    next = AICombatPilot.Maneuver.GunAttack;
                                }
                                // Below skill 3 a gun attack becomes Pursuit when targetAspect
                                // exceeds 0.966, and also on a failed chance roll when it is
                                // merely positive.
                                if ((next ==
                                     AICombatPilot.Maneuver.GunAttack) &&
                                    (((int) this.SkillLevel) < 3))
                                {
                                    if (targetAspect > 0.966)
                                    {
                                        next =
                                            AICombatPilot.Maneuver.Pursuit;
                                    }
                                    else if ((targetAspect > 0.0) &&
                                             !ValleRa.Math.Random.CheckChance(chance))
                                    {
                                        next =
                                            AICombatPilot.Maneuver.Pursuit;
                                    }
                                }
                            }
                            else if ((angleOffset < 0.0) && maneuverLong)
                            {
                                next = AICombatPilot.Maneuver.Turn;
                            }
                        }
                    }
                    // After maneuverTooLong, a repeated non-gun choice is broken on a failed
                    // chance roll: Turn becomes Extend and anything else becomes Turn. A new
                    // maneuver is what resets ManeuverTime, since SetManeuver ignores repeats.
                    if (maneuverTooLong &&
                        (((next == this.CurrentManeuver) &&
                          (next !=
                           AICombatPilot.Maneuver.GunAttack)) &&
                         !ValleRa.Math.Random.CheckChance(chance)))
                    {
                        if (next ==
                            AICombatPilot.Maneuver.Turn)
                        {
                            next =
                                AICombatPilot.Maneuver.Extend;
                        }
                        else
                        {
                            next =
                                AICombatPilot.Maneuver.Turn;
                        }
                    }
                    // Turn and Extend count as non-offensive even inside the attack branch.
                    if ((next !=
                         AICombatPilot.Maneuver.Turn) &&
                        (next !=
                         AICombatPilot.Maneuver.Extend))
                    {
                        this.offensive = true;
                    }
                    else
                    {
                        this.offensive = false;
                    }
                }
                else
                {
                    this.offensive = false;
                    bool keepManeuver = false;
                    // When angleOffset exceeds SkillParams.c737qbgb, a running Zoom, HighYoYo,
                    // Turn or Extend may be kept if it is not yet long and a roll on wsj8sr0h
                    // passes. Zoom is then kept only while veryFast with angleOffset at or below
                    // 0, and HighYoYo only while fast.
                    if (angleOffset > SkillParams.c737qbgb)
                    {
                        if (((this.CurrentManeuver ==
                              AICombatPilot.Maneuver.Zoom)
                             ||
                             (this.CurrentManeuver ==
                              AICombatPilot.Maneuver.HighYoYo))
                            ||
                            ((this.CurrentManeuver ==
                              AICombatPilot.Maneuver.Turn) ||
                             (this.CurrentManeuver ==
                              AICombatPilot.Maneuver.Extend)))
                        {
                            keepManeuver = !maneuverLong &&
                                           ValleRa.Math.Random.CheckChance(
                                               this.SkillParams.wsj8sr0h);
                        }
                        if (keepManeuver)
                        {
                            if (this.CurrentManeuver ==
                                AICombatPilot.Maneuver.Zoom)
                            {
                                if ((angleOffset > 0.0) ||
                                    !veryFast)
                                {
                                    keepManeuver = false;
                                }
                            }
                            else if ((this.CurrentManeuver ==
                                      AICombatPilot.Maneuver.HighYoYo) &&
                                     !fast)
                            {
                                keepManeuver = false;
                            }
                        }
                        if (!keepManeuver)
                        {
                            // When the target points at this pilot inside the squared range
                            // l7895t2l, with negative angleOffset, a chance roll picks Zoom,
                            // HighYoYo or Turn by available speed, skipping the maneuver already
                            // running.
                            if (((targetAspect > 0.966) &&
                                 (distanceSquare <
                                  this.SkillParams.l7895t2l)) &&
                                ((angleOffset < 0.0) &&
                                 ValleRa.Math.Random.CheckChance(
                                     chance)))
                            {
                                if (veryFast &&
                                    (this.CurrentManeuver !=
                                     AICombatPilot.Maneuver.Zoom))
                                {
                                    next =
                                        AICombatPilot.Maneuver.Zoom;
                                }
                                else if (fast &&
                                         (this.CurrentManeuver !=
                                          AICombatPilot.Maneuver.HighYoYo))
                                {
                                    next =
                                        AICombatPilot.Maneuver.HighYoYo;
                                }
                                else
                                {
                                    next =
                                        AICombatPilot.Maneuver.Turn;
                                }
                            }
                            else if ((this.OwnState.HasOtherWeapon &&
                                      (angleOffset < 0.0)) &&
                                     ValleRa.Math.Random.CheckChance(
                                         chance))
                            {
                                next =
                                    AICombatPilot.Maneuver.Extend;
                            }
                            else if ((veryFast && (angleOffset < 0.0)) &&
                                     (((this.OwnState.Altitude >
                                        this.SkillParams.ocd2wi41) &&
                                       ValleRa.Math.Random.CheckChance(
                                           this.SkillParams.a1n0529g))))
                            {
                                next =
                                    AICombatPilot.Maneuver.Zoom;
                            }
                            else if (fast &&
                                     ValleRa.Math.Random.CheckChance(
                                         this.SkillParams.ua2destf))
                            {
                                next =
                                    AICombatPilot.Maneuver.HighYoYo;
                            }
                            else if (ValleRa.Math.Random.CheckChance(
                                this.SkillParams.vk51xjwb))
                            {
                                next =
                                    AICombatPilot.Maneuver.Turn;
                            }
                        }
                        else
                        {
                            next = this.CurrentManeuver;
                        }
                    }
                    else if (ValleRa.Math.Random.CheckChance(chance))
                    {
                        if (this.CurrentManeuver ==
                            AICombatPilot.Maneuver.HighYoYo)
                        {
                            keepManeuver = !maneuverLong &&
                                           ValleRa.Math.Random.CheckChance(
                                               this.SkillParams.wsj8sr0h);
                        }
                        if (!keepManeuver)
                        {
                            if (fast &&
                                ValleRa.Math.Random.CheckChance(
                                    this.SkillParams.ua2destf*
                                    0.5))
                            {
                                next =
                                    AICombatPilot.Maneuver.HighYoYo;
                            }
                            else
                            {
                                next =
                                    AICombatPilot.Maneuver.Turn;
                            }
                        }
                        else
                        {
                            next = this.CurrentManeuver;
                        }
                    }
                    else
                    {
                        next = AICombatPilot.Maneuver.Turn;
                    }
                    // Pitch above π/4 forces Extend unless a roll on g7pa327f passes.
                    if ((angles.pitch > 0.78539816339744828) &&
                        !ValleRa.Math.Random.CheckChance(
                            this.SkillParams.g7pa327f))
                    {
                        next = AICombatPilot.Maneuver.Extend;
                    }
                    // Below skill 2, a failed chance roll gives up to Default (altitude hold) when
                    // the maneuver runs long, speed is not fast, or the target points at this
                    // pilot within l7895t2l.
                    if ((int) this.SkillLevel < 2)
                    {
                        if (maneuverLong || !fast ||
                            ((targetAspect >= 0.966) &&
                             (distanceSquare < this.SkillParams.l7895t2l)))
                        {
                            if (!ValleRa.Math.Random.CheckChance(
                                chance))
                            {
                                next =
                                    AICombatPilot.Maneuver.Default;
                            }
                        }
                    }
                    // Zoom and HighYoYo fall back to Turn when not fast. Below corner speed they
                    // also fall back, unless the target points at this pilot within the squared
                    // gun range pz79cn4c.
                    if ((next ==
                         AICombatPilot.Maneuver.Zoom) ||
                        (next ==
                         AICombatPilot.Maneuver.HighYoYo))
                    {
                        if (!fast ||
                            ((this.OwnState.Speed <
                              this.CornerSpeed) &&
                             ((targetAspect <
                               0.966) ||
                              (distanceSquare >
                               this.SkillParams.pz79cn4c))))
                        {
                            next =
                                AICombatPilot.Maneuver.Turn;
                        }
                    }
                }
            }
            // Every Extend result, from either range branch or the pitch check, is refined here.
            if ((next != AICombatPilot.Maneuver.Default) &&
                (next == AICombatPilot.Maneuver.Extend))
            {
                // A fast pilot armed with only a gun turns instead of extending.
                if (fast &&
                    ((!this.OwnState.HasShortRangeMissile &&
                      !this.OwnState.HasMediumRangeMissile) &&
                     !this.OwnState.HasOtherWeapon))
                {
                    next = AICombatPilot.Maneuver.Turn;
                }
                else
                {
                    // A new Extend, or a passed chance roll during a running one, may become an
                    // escape. It becomes DiveAway when slower than the target or when own vib415n6
                    // exceeds the target's. It becomes ClimbAway when above corner speed and own
                    // hgm65956 exceeds the target's; otherwise Extend stays.
                    bool changeExtend = (this.CurrentManeuver !=
                                         AICombatPilot.Maneuver.Extend) ||
                                        ValleRa.Math.Random.CheckChance(
                                            chance);
                    if (changeExtend)
                    {
                        if (ValleRa.Math.Random.CheckChance(chance))
                        {
                            if (this.OwnState.Speed < targetSpeed)
                            {
                                next =
                                    AICombatPilot.Maneuver.DiveAway;
                            }
                            else if (this.OwnAircraft.vib415n6 >
                                     this.TargetAircraft.vib415n6)
                            {
                                next =
                                    AICombatPilot.Maneuver.DiveAway;
                            }
                            else if ((this.OwnState.Speed >
                                      this.CornerSpeed) &&
                                     (this.OwnAircraft.hgm65956 >
                                      this.TargetAircraft.hgm65956))
                            {
                                next =
                                    AICombatPilot.Maneuver.ClimbAway;
                            }
                        }
                    }
                    else if (this.CurrentManeuver ==
                             AICombatPilot.Maneuver.Extend)
                    {
                        next = previous;
                    }
                }
            }
            // When next equals the current maneuver nothing restarts, so a kept maneuver continues
            // with its ManeuverTime intact.
            this.SetManeuver(next);
        }

        /// <summary>
        /// None marks only the state before the first change; None, Default and Reserved have no
        /// action in SetManeuver and end in altitude hold.
        /// </summary>
        public enum Maneuver : int
        {
            None = 0,
            Default = 1,
            GunAttack = 2,
            ShortRangeMissileAttack = 3,
            MediumRangeMissileAttack = 4,
            OtherWeaponAttack = 5,
            Intercept = 6,
            Pursuit = 7,
            Zoom = 8,
            HighYoYo = 9,
            Turn = 10,
            Extend = 11,
            DiveAway = 12,
            ClimbAway = 13,
            GainSpeed = 14,
            PullUp = 15,
            Reserved = 16
        }
    }

    /// <summary>
    /// Forwards m2184dti to UpdatePerformance and o4bri43t to Update; calling m2184dti first
    /// refreshes MinSpeed and CornerSpeed for that frame's decisions.
    /// </summary>
    public class m49ool7v : AICombatPilot
    {
        public m49ool7v(cim34964 data, k41h7698 settings) : base(data, settings)
        {
        }

        public void m2184dti(double deltaTime)
        {
            this.UpdatePerformance(deltaTime);
        }

        public void o4bri43t(double deltaTime)
        {
            this.Update(deltaTime);
        }
    }
}
