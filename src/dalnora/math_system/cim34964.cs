/*
 * Runs a flight model for one vehicle on a rigid body. The constructor copies the setup's
 * position, angles, mass and inertia into the body. It also configures the control channels in
 * m17t797e and seeds the state record t4v79cv3 with a starting speed. Each xlc5rh27 call reads
 * atmosphere values for the current altitude and builds aerodynamic, control, hover and thrust
 * forces and moments in body axes. It then applies them, steps the body and writes speed, Mach,
 * altitude and angles back to t4v79cv3. The limit and thrust helpers read the Mach and speed
 * stored by the previous step, so t4v79cv3 and lastAlpha carry state between calls.
 */
using System;

namespace ValleRa
{
    public class cim34964
    {
        /// <summary>
        /// Altitude cap in position.z units: the step clamps the body to it. The minimum-speed
        /// floor also shrinks linearly to zero as position.z rises from sfs795qs.x5rg5839 up to
        /// this value.
        /// </summary>
        private const double CeilingAltitude = 24384;
        /// <summary>
        /// Replaces the minimum-speed floor when sfs795qs.n511pl4u is set; it is divided by the
        /// square root density ratio like the normal floor.
        /// </summary>
        private const double MinimumSpeed = 5.14444;
        /// <summary>
        /// Divides the angle between jet lift and thrust so the flap value lands in 0..1.
        /// </summary>
        private const double HalfPi = 1.5707963267948966;

        public readonly kk028x12 t4v79cv3;
        public readonly liqp5wia sfs795qs;
        public readonly Physics.RigidBody quc4mf99;
        public readonly zd2x179p m17t797e;
        /// <summary>
        /// Stays null when owner.y5a917jr is true at construction, so every use checks for null.
        /// </summary>
        public readonly m49ool7v on52fo66;

        private readonly m77eh4b9 owner;

        /// <summary>
        /// Alpha from the previous step, used for alpha_rate. It starts at 0, so the first step's
        /// rate is measured from zero and relies on the ±0.1 clamp.
        /// </summary>
        private double lastAlpha;
        /// <summary>
        /// All three scales stay 1 unless setup.n4hili41() is true; then thrustLimitScale is the
        /// square root of thrustScale, so thrustScale 4 widens the thrust limits by 2.
        /// </summary>
        private readonly double handlingScale;
        private readonly double thrustScale;
        private readonly double thrustLimitScale;

        public cim34964( k41h7698 setup )
        {
            sfs795qs = setup.uti8u5sg;
            quc4mf99 = setup.ks4npznl.dilfau6q;
            owner = setup.ks4npznl;
            t4v79cv3 = new kk028x12();
            m17t797e = new zd2x179p();
            m17t797e.u75sj1w8 = setup.n4hili41();
            if( !owner.y5a917jr ) {
                on52fo66 = new m49ool7v( this, setup );
            }
            // Position is set before the density lookup below, which reads position.z.
            quc4mf99.position = setup.a2i8pql7.position;
            quc4mf99.SetAngles( setup.a2i8pql7.GetAngles() );
            lastAlpha = 0;
            handlingScale = 1;
            thrustScale = 1;
            thrustLimitScale = 1;
            double mass = sfs795qs.q1ku9o24();
            // A value of 1 or more selects izs6k2yl outright; values between 0 and 1 add that
            // fraction of eis4v7kn to the base mass, for example base 10000 plus 0.5 × 4000 gives
            // 12000; zero or less keeps the base.
            if( setup.r0a0zfz5 >= 1 ) {
                mass = sfs795qs.izs6k2yl;
            } else if( setup.r0a0zfz5 > 0 ) {
                mass += setup.r0a0zfz5 * sfs795qs.eis4v7kn;
            }
            quc4mf99.SetMass( mass );
            // Inertia scales with the mass ratio, so a mass of 12000 against u6gg61o8 = 10000
            // multiplies all three inertia values by 1.2.
            double inertia_scale = mass / sfs795qs.u6gg61o8;
            quc4mf99.SetInertia( inertia_scale * sfs795qs.k476psbn, inertia_scale * sfs795qs.a7bc92r2, inertia_scale * sfs795qs.z9h739y0 );
            if( on52fo66 != null ) {
                on52fo66.m2184dti( mass );
            }
            if( setup.n4hili41() ) {
                m17t797e.Pitch.fh9i14qj = 10;
                m17t797e.Roll.fh9i14qj = 10;
                handlingScale = po165ci8.o2jsi56a();
                thrustScale = po165ci8.f66h0igt();
                thrustLimitScale = System.Math.Sqrt( thrustScale );
            } else {
                m17t797e.Pitch.fh9i14qj = sfs795qs.sy6vzg0w;
                m17t797e.Roll.fh9i14qj = sfs795qs.l5oxt2u5;
            }
            m17t797e.Yaw.fh9i14qj = 2;
            m17t797e.Throttle.fh9i14qj = sfs795qs.dlv52w2o;
            m17t797e.Airbrake.fh9i14qj = 1.5;
            m17t797e.Flaps.fh9i14qj = 0.5;
            double sqrt_density_ratio = ValleRa.Environment.Atmosphere.GetSqrtDensityRatio( quc4mf99.position.z );
            // Dividing by the square root density ratio makes the stored d523yj8r, which is speed
            // times that ratio, equal x6lq3n9r: a ratio of 0.5 and x6lq3n9r = 100 gives a body
            // speed of 200 and d523yj8r = 100.
            double initial_speed = sfs795qs.x6lq3n9r / sqrt_density_ratio;
            if( setup.n4hili41() && sfs795qs.vf9htr79 != null ) {
                initial_speed = System.Math.Max( 1.25 * sfs795qs.t7q7s6id, sfs795qs.x6lq3n9r ) / sqrt_density_ratio;
            }
            // The J axis is the body y axis, which the step treats as forward.
            Math.Vector3D initial_velocity = initial_speed * quc4mf99.GetOrientationVectorJ();
            quc4mf99.SetVelocity( initial_velocity );
            // Seeds the Mach value that UpdateLimits and the thrust helpers read on the first
            // step, before any Mach has been computed.
            t4v79cv3.q38c46o1 = 0.8;
            t4v79cv3.d523yj8r = initial_speed * sqrt_density_ratio;
            t4v79cv3.rrb92b7q = quc4mf99.position.z;
            t4v79cv3.g36bqfcg = quc4mf99.position.z;
            t4v79cv3.w2z59166 = sfs795qs.bx3qi928;
            t4v79cv3.hi615ns7 = sfs795qs.t7q7s6id;
        }

        public void xlc5rh27( double dt )
        {
            // Either flag freezes the body; lastAlpha and the state record keep their last values.
            if( GameSession.r36n7b2p || t4v79cv3.rb2u441g ) return;
            // The current-altitude values are valid only between this set and the clear below, so
            // all four reads must stay in between.
            Environment.Atmosphere.SetCurrentAltitude( quc4mf99.position.z );
            double current_speed_of_sound = Environment.Atmosphere.GetCurrentSpeedOfSound();
            double current_inv_speed_of_sound = Environment.Atmosphere.GetCurrentInvSpeedOfSound();
            double current_sqrt_density_ratio = Environment.Atmosphere.GetCurrentSqrtDensityRatio();
            double current_density = Environment.Atmosphere.GetCurrentDensity();
            Environment.Atmosphere.ClearCurrentAltitude();
            double inv_current_sqrt_density_ratio = 1 / current_sqrt_density_ratio;
            // Uses the previous step's Mach and rewrites the load limit w2z59166 and the corner
            // speed hi615ns7 that this step reads below.
            UpdateLimits( current_speed_of_sound, current_sqrt_density_ratio );
            Math.Vector3D body_velocity = quc4mf99.GetBodyVelocity();
            Math.Vector3D angular_velocity = quc4mf99.GetAngularVelocity();
            double weight = quc4mf99.GetMass() * 9.80665;
            double speed = body_velocity.GetMagnitude();
            double cas = speed * current_sqrt_density_ratio;
            double mach_number = speed * current_inv_speed_of_sound;
            double dynamic_pressure = 0.5 * current_density * body_velocity.GetSquare();
            // Replayed control values come from owner when y5a917jr is set; otherwise on52fo66
            // drives the controls. lqup6im3 runs after either path.
            if( owner.y5a917jr ) {
                RestoreControls();
            } else if( !m17t797e.u75sj1w8 || m17t797e.nd566l47 ) {
                if( on52fo66 != null ) {
                    on52fo66.o4bri43t( dt );
                }
            }
            m17t797e.lqup6im3( dt );
            double forward_speed = body_velocity.y;
            double inv_forward_speed = 1;
            // At forward speeds of 1 or less the rates are raw angular velocities. Above that they
            // are divided by speed: 0.2 rad/s at 100 gives 0.002.
            if( forward_speed > 1 ) {
                inv_forward_speed /= forward_speed;
            }
            double pitch_rate = angular_velocity.x * inv_forward_speed;
            double roll_rate = angular_velocity.y * inv_forward_speed;
            double yaw_rate = -angular_velocity.z * inv_forward_speed;
            double alpha = Math.SafeTrig.Atan2( -body_velocity.z, forward_speed );
            double horizontal_speed = System.Math.Sqrt( body_velocity.x * body_velocity.x + body_velocity.y * body_velocity.y );
            // The floor keeps the Asin argument finite when there is almost no horizontal motion.
            if( horizontal_speed < 0.001 ) {
                horizontal_speed = 0.001;
            }
            double beta = Math.SafeTrig.Asin( body_velocity.x / horizontal_speed );
            double alpha_rate = Math.Misc.Clamp<double>( -0.1, 0.1, inv_forward_speed * (alpha - lastAlpha) / dt );
            lastAlpha = alpha;
            Math.Vector3D force;
            force = new Math.Vector3D();
            Math.Vector3D moment;
            moment = new Math.Vector3D();
            bool below_corner_speed = cas < t4v79cv3.hi615ns7;
            // Example: stall_alpha 0.3 with sod85zl8 0.05 clamps lift_alpha to [-0.25, 0.3] and
            // caps drag_alpha at 0.25.
            double stall_alpha = sfs795qs.cl3v62d3 * handlingScale;
            double drag_alpha_limit = stall_alpha;
            if( sfs795qs.sod85zl8 > 0 ) {
                drag_alpha_limit -= sfs795qs.sod85zl8;
            }
            double min_alpha = -drag_alpha_limit;
            double lift_alpha = Math.Misc.Clamp<double>( min_alpha, stall_alpha, alpha );
            double drag_alpha = lift_alpha;
            if( drag_alpha > drag_alpha_limit ) {
                drag_alpha = drag_alpha_limit;
            }
            double lift_coefficient = sfs795qs.ec747z2c + sfs795qs.q79928iu * lift_alpha;
            double induced_drag = sfs795qs.ji2hb9ge * (drag_alpha * drag_alpha + beta * beta);
            // Above Mach 1, induced drag grows by sqrt(1 + (M² − 1)(0.7854·h8kceg15)²); at Mach 2
            // with h8kceg15 = 1 the factor is about 1.69.
            if( mach_number > 1 ) {
                double wave_factor = 0.7854 * sfs795qs.h8kceg15;
                induced_drag *= System.Math.Sqrt( 1 + (mach_number * mach_number - 1) * wave_factor * wave_factor );
            }
            double drag_coefficient = sfs795qs.r0woeqkg * sfs795qs.k958kly2.Interpolate( mach_number ) + induced_drag;
            double cos_alpha = System.Math.Cos( alpha );
            double sin_alpha = System.Math.Sin( alpha );
            // Rotates lift and drag coefficients from wind axes to body axes: y is axial (forward)
            // and z is the negated normal. These are still coefficients until they are scaled by
            // dynamic pressure.
            double normal_coefficient = -cos_alpha * lift_coefficient - sin_alpha * drag_coefficient;
            double axial_coefficient = sin_alpha * lift_coefficient - cos_alpha * drag_coefficient;
            force.x = sfs795qs.b23w402q * beta;
            force.y = axial_coefficient;
            force.z = -normal_coefficient;
            // Unlike lift, the pitch coefficient uses the unclamped alpha.
            double pitch_coefficient = (sfs795qs.ec747z2c + sfs795qs.q79928iu * alpha) * sfs795qs.xbg47mzc;
            moment.x = pitch_coefficient + sfs795qs.o6zflzr3 * pitch_rate + sfs795qs.xw1dte8r * alpha_rate;
            moment.y = sfs795qs.n23cp5l8 * roll_rate + sfs795qs.qq373n7n * yaw_rate;
            moment.z = -(sfs795qs.pnh5m62g * beta + sfs795qs.mw08l9bb * yaw_rate);
            bool vtol_active = sfs795qs.n511pl4u && m17t797e.u75sj1w8 && !m17t797e.nd566l47;
            // Elevator and rudder authority fall with the square of CAS above the corner speed;
            // ailerons use their own reference and can be further capped by a CAS table.
            double elevator_effect = delta_term( cas, t4v79cv3.hi615ns7 ) * sfs795qs.dohq5x42.Interpolate( mach_number );
            double aileron_effect = delta_term( cas, sfs795qs.lk2762l7 ) * sfs795qs.bl7i5f38.Interpolate( mach_number );
            if( sfs795qs.v4vwk39n != null ) {
                double aileron_limit = sfs795qs.v4vwk39n.Interpolate( cas );
                if( aileron_effect > aileron_limit ) {
                    aileron_effect = aileron_limit;
                }
            }
            double condition = GetConditionFactor();
            double elevator = m17t797e.Pitch.kxi9g32u * elevator_effect * condition;
            double aileron = m17t797e.Roll.kxi9g32u * aileron_effect * condition;
            // Negative deflections are scaled from 0.8 at zero CAS up to 1 at the corner speed, so
            // half the corner speed gives 0.9. Past stall, 0.5 × the excess alpha is added back
            // unless hover is active. Positive deflections are cut to 0.67.
            if( elevator < 0 ) {
                if( below_corner_speed ) {
                    elevator *= 0.2 * (cas / t4v79cv3.hi615ns7) + 0.8;
                }
                double excess_alpha = alpha - stall_alpha;
                if( !vtol_active && excess_alpha > 0 ) {
                    elevator += 0.5 * excess_alpha;
                }
            } else {
                elevator *= 0.67;
            }
            moment.x += sfs795qs.fopq9a98 * elevator;
            moment.y += sfs795qs.jh44dx59 * aileron;
            // Rudder acts only below Mach 1, weakened by 1 − M², so Mach 0.8 leaves 0.36.
            if( mach_number < 1.0 ) {
                double compressibility = 1 - mach_number * mach_number;
                double rudder_effect = delta_term( cas, t4v79cv3.hi615ns7 ) * compressibility;
                double rudder = 0;
                // && binds tighter than ||, so owner.y5a917jr alone selects direct yaw input;
                // otherwise rudder is derived from the roll input.
                if( m17t797e.u75sj1w8 && PlayerProfile.nla503i4 || owner.y5a917jr ) {
                    rudder = -m17t797e.Yaw.kxi9g32u;
                } else {
                    double aileron_angle = System.Math.Abs( 1.3 * m17t797e.Roll.e1r6q888 );
                    // The fade reaches zero once |1.3 × roll| passes a quarter turn, about 1.21
                    // roll input.
                    double aileron_fade = System.Math.Max( 0.0, System.Math.Cos( aileron_angle ) );
                    rudder_effect *= 1.4 * aileron_fade;
                    double rudder_min = -1.0;
                    double rudder_max = 1.0;
                    double bank = -quc4mf99.GetOrientationVectorI().z;
                    // Bank narrows the rudder range on one side: a bank of 0.3 lowers rudder_max
                    // to 0.4, and the bound stops at 0.
                    if( bank > 0 ) {
                        rudder_max -= 2 * bank;
                        if( rudder_max < 0 ) {
                            rudder_max = 0;
                        }
                    } else {
                        rudder_min -= 2 * bank;
                        if( rudder_min > 0 ) {
                            rudder_min = 0;
                        }
                    }
                    double roll_speed = System.Math.Abs( angular_velocity.y );
                    // Roll rate fades the rudder to zero at 2 rad/s.
                    rudder_effect *= Math.Misc.Clamp<double>( 0, 1, 1 - 0.5 * roll_speed );
                    rudder = Math.Misc.Clamp<double>( rudder_min, rudder_max, -m17t797e.Roll.e1r6q888 );
                    rudder_effect = Math.Misc.Clamp<double>( 0, 1, rudder_effect );
                }
                double yaw_rate_square = angular_velocity.z * angular_velocity.z;
                // Yaw rate fades the rudder to zero at |ωz| = 0.2.
                double yaw_fade = Math.Misc.Clamp<double>( 0, 1, 1.0 - 25 * yaw_rate_square );
                rudder_effect *= yaw_fade;
                rudder *= rudder_effect;
                force.x += sfs795qs.d5vg5058 * rudder;
                moment.z -= sfs795qs.q4as4189 * rudder;
            }
            force *= dynamic_pressure;
            moment *= dynamic_pressure;
            // Only the aerodynamic lift is clamped: w2z59166 = 9 and weight 100000 allow −600000
            // to 900000. Jet lift and the weight component are added after this clamp.
            double lift_limit = t4v79cv3.w2z59166 * weight;
            double lift_neg_limit = -0.6667 * lift_limit;
            if( force.z > lift_limit ) {
                force.z = lift_limit;
            } else if( force.z < lift_neg_limit ) {
                force.z = lift_neg_limit;
            }
            double low_speed_limit = 1.2 * sfs795qs.x8y95l78;
            double pitch_stability = 1;
            double thrust_factor = 1;
            double jet_lift = 0;
            Math.Vector3D down = quc4mf99.ConvertToBodyVector( new Math.Vector3D( 0, 0, -1 ) );
            double forward_cas = body_velocity.y * current_sqrt_density_ratio;
            double forward_cas_square = forward_cas * forward_cas;
            // Below 1.2 × x8y95l78, pitch_stability follows the square of the speed ratio, so half
            // that speed gives 0.25. It scales the weight pitch moment below.
            if( forward_cas < low_speed_limit ) {
                pitch_stability = forward_cas_square / (low_speed_limit * low_speed_limit);
                if( vtol_active ) {
                    double hover_speed = 1.1 * sfs795qs.x8y95l78;
                    if( forward_cas < hover_speed ) {
                        // Upright is 1 when level and goes to zero or below when the body is on
                        // its side or inverted, which disables stick and jet-lift terms.
                        double upright = -down.z;
                        double speed_ratio = forward_cas_square / (hover_speed * hover_speed);
                        // Runs from 1 at zero forward CAS to 0 at the hover speed, trading
                        // aerodynamic pitch for attitude-hold moments.
                        double hover_blend = 1 - speed_ratio;
                        moment.x -= pitch_coefficient * dynamic_pressure * hover_blend;
                        Math.Angles3D angles = quc4mf99.GetAngles();
                        Math.Vector3D control = new Math.Vector3D( -4 * angles.pitch - angular_velocity.x, -2 * angles.roll - angular_velocity.y, -angular_velocity.z );
                        if( upright > 0 ) {
                            control.x -= m17t797e.Pitch.kxi9g32u * upright;
                            control.y += 0.5 * m17t797e.Roll.kxi9g32u * upright;
                            control.z -= m17t797e.Roll.kxi9g32u * upright;
                        }
                        control *= hover_blend;
                        moment.x += sfs795qs.b2x973f5.x * control.x;
                        moment.y += sfs795qs.b2x973f5.y * Math.Misc.Clamp<double>( -1.0, 1.0, control.y );
                        moment.z += sfs795qs.b2x973f5.z * Math.Misc.Clamp<double>( -1.0, 1.0, control.z );
                        if( upright > 0 ) {
                            // Lift demanded drops 2% per unit of upward velocity: weight 100000
                            // climbing at 5 asks for 90000 minus current lift.
                            double lift_needed = weight * (1.0 - 0.02 * quc4mf99.velocity.z) - force.z;
                            if( lift_needed > 0 ) {
                                double altitude_factor = sfs795qs.u44n9482.Interpolate( quc4mf99.position.z );
                                double lift_thrust = sfs795qs.r8lc387u * altitude_factor;
                                double vector_thrust = sfs795qs.q47x15ar * altitude_factor;
                                jet_lift = upright * System.Math.Min( vector_thrust + lift_thrust, lift_needed );
                                force.z += jet_lift;
                                // With no separate lift thrust, all hover lift comes from
                                // vectoring, so forward thrust falls to sqrt(1 − r²), kept within
                                // 0.5..1: r = 0.6 gives 0.8.
                                if( lift_thrust <= 0 ) {
                                    double vector_ratio = jet_lift / vector_thrust;
                                    thrust_factor = Math.Misc.Clamp<double>( 0.5, 1, System.Math.Sqrt( 1 - vector_ratio * vector_ratio ) );
                                }
                            }
                        }
                    }
                }
            }
            moment.x -= weight * sfs795qs.xbg47mzc * pitch_stability;
            force += down * weight;
            double thrust = 0;
            // A null vf9htr79 selects the jet model; otherwise the propeller model is used.
            if( sfs795qs.vf9htr79 == null ) {
                thrust = GetJetThrust();
            } else {
                thrust = GetPropellerThrust();
            }
            force.y += thrust * thrust_factor * thrustScale;
            if( vtol_active ) {
                // Equal jet lift and thrust give a flap value of 0.5.
                m17t797e.Flaps.e1r6q888 = Math.Misc.Clamp<double>( 0, 1, Math.SafeTrig.Atan2( jet_lift, thrust ) / HalfPi );
            }
            if( m17t797e.Airbrake.kxi9g32u > 0 ) {
                if( sfs795qs.u3e333w4 || sfs795qs.n511pl4u ) {
                    double brake_factor = 1;
                    // Above Mach 1 the brake force grows with Mach; it is proportional to weight
                    // and density ratio, and it acts only when u3e333w4 or n511pl4u is set.
                    if( mach_number > 1 ) {
                        brake_factor *= mach_number;
                    }
                    force.y -= brake_factor * m17t797e.Airbrake.kxi9g32u * weight * current_sqrt_density_ratio;
                }
            }
            double mass_per_time = quc4mf99.GetMass() / dt;
            double min_speed = sfs795qs.x8y95l78 * inv_current_sqrt_density_ratio;
            if( body_velocity.y < min_speed ) {
                if( sfs795qs.n511pl4u ) {
                    min_speed = MinimumSpeed * inv_current_sqrt_density_ratio;
                } else if( quc4mf99.position.z > sfs795qs.x5rg5839 ) {
                    min_speed *= (CeilingAltitude - quc4mf99.position.z) / (CeilingAltitude - sfs795qs.x5rg5839);
                }
                // Forward force is raised to what reaches min_speed in one step: mass 10000, dt
                // 0.02, min 60, vy 58 gives 1000000.
                double min_force = (min_speed - body_velocity.y) * mass_per_time;
                if( force.y < min_force ) {
                    force.y = min_force;
                }
            }
            // The side-speed allowance is zero with the nose level (J.z = 0), so force.x is
            // clamped to cancel sideways velocity within one step.
            double side_speed_limit = System.Math.Abs( quc4mf99.GetOrientationVectorJ().z ) * System.Math.Min( 20.0, body_velocity.y * 0.3 );
            double side_speed_min = -side_speed_limit;
            double side_force_min = (side_speed_min - body_velocity.x) * mass_per_time;
            double side_force_max = (side_speed_limit - body_velocity.x) * mass_per_time;
            force.x = Math.Misc.Clamp( side_force_min, side_force_max, force.x );
            quc4mf99.AddMoment( moment );
            quc4mf99.AddForce( force );
            quc4mf99.Update( dt );
            // The altitude cap is applied after integration, so the body can never be left above
            // it.
            if( quc4mf99.position.z > CeilingAltitude ) {
                quc4mf99.position.z = CeilingAltitude;
            }
            body_velocity = quc4mf99.GetBodyVelocity();
            speed = body_velocity.GetMagnitude();
            cas = speed * current_sqrt_density_ratio;
            mach_number = speed * current_inv_speed_of_sound;
            t4v79cv3.d523yj8r = cas;
            t4v79cv3.q38c46o1 = mach_number;
            t4v79cv3.rrb92b7q = quc4mf99.position.z;
            // force.z contains weight × down.z, so subtracting down.z leaves the non-gravity load
            // in units of weight.
            t4v79cv3.fjazye07 = force.z / weight - down.z;
            t4v79cv3.yz42x1q8 = Math.SafeTrig.Atan2( -body_velocity.z, body_velocity.y );
            t4v79cv3.l539j3td = beta;
            t4v79cv3.abjt0lmi = quc4mf99.GetAngles().yaw;
            if( !owner.y5a917jr ) {
                StoreControls();
            }
        }

        private void StoreControls()
        {
            // Both StoreControls and RestoreControls skip the copy when hn7x90yv is −1. Airbrake
            // is stored as a flag at the 0.5 threshold, so restoring yields exactly 0 or 1.
            if( owner.hn7x90yv != -1 ) {
                owner.rpqa7kh6.x = m17t797e.Pitch.e1r6q888;
                owner.rpqa7kh6.y = m17t797e.Roll.e1r6q888;
                owner.rpqa7kh6.z = m17t797e.Yaw.e1r6q888;
                owner.kv0vfsre = (float)m17t797e.Throttle.e1r6q888;
                owner.p88vd5t0 = m17t797e.Airbrake.e1r6q888 >= 0.5 ? true : false;
            }
        }

        private void RestoreControls()
        {
            if( owner.hn7x90yv != -1 ) {
                m17t797e.Pitch.e1r6q888 = owner.rpqa7kh6.x;
                m17t797e.Roll.e1r6q888 = owner.rpqa7kh6.y;
                m17t797e.Yaw.e1r6q888 = owner.rpqa7kh6.z;
                m17t797e.Throttle.e1r6q888 = owner.kv0vfsre;
                if( owner.p88vd5t0 ) {
                    m17t797e.Airbrake.e1r6q888 = 1;
                } else {
                    m17t797e.Airbrake.e1r6q888 = 0;
                }
            }
        }

        /// <summary>
        /// Callers multiply thrust by this, with RampStep's edges at 0.98 × limit and limit.
        /// </summary>
        private double LimitFade( double value, double limit )
        {
            return 1.0 - Math.Misc.RampStep( 0.98 * limit, limit, value );
        }

        /// <summary>
        /// Returns 1 up to the reference, then the inverse-square ratio: 200 against 100 gives
        /// 0.25.
        /// </summary>
        private double delta_term( double value, double reference )
        {
            if( value > reference ) {
                return reference * reference / (value * value);
            }
            return 1.0;
        }

        private double GetJetThrust()
        {
            double thrust = 0;
            double throttle = m17t797e.Throttle.kxi9g32u * GetConditionFactor();
            double mach_limit = sfs795qs.hgm65956;
            double altitude_limit = sfs795qs.x5rg5839;
            bool dry_thrust = false;
            if( sfs795qs.j9164xrl && sfs795qs.m67fu56b != null ) {
                // Above gnqqa159 the m67fu56b table uses the full throttle. Below it, the r7y7k55s
                // table uses throttle rescaled to 0..1, so gnqqa159 = 0.8 and throttle 0.4 give
                // 0.5, and the limits switch to the dry pair.
                if( throttle > sfs795qs.gnqqa159 ) {
                    thrust = sfs795qs.m67fu56b.Interpolate( t4v79cv3.q38c46o1 ) * throttle;
                } else {
                    double dry_throttle = throttle / sfs795qs.gnqqa159;
                    thrust = sfs795qs.r7y7k55s.Interpolate( t4v79cv3.q38c46o1 ) * dry_throttle;
                    mach_limit = sfs795qs.bz3hv6ow;
                    altitude_limit = sfs795qs.uti9697r;
                    dry_thrust = true;
                }
            } else {
                thrust = sfs795qs.r7y7k55s.Interpolate( t4v79cv3.q38c46o1 ) * throttle * LimitFade( t4v79cv3.q38c46o1, sfs795qs.bz3hv6ow );
                mach_limit = sfs795qs.bz3hv6ow;
                altitude_limit = sfs795qs.uti9697r;
            }
            thrust *= sfs795qs.u44n9482.Interpolate( quc4mf99.position.z );
            // dry_thrust stays false in the branch without j9164xrl, so there ue842w53, not
            // strat005, can replace the Mach limit.
            if( !dry_thrust ) {
                if( sfs795qs.ue842w53 != null ) {
                    mach_limit = sfs795qs.ue842w53.Interpolate( quc4mf99.position.z );
                }
            } else if( sfs795qs.strat005 != null ) {
                mach_limit = sfs795qs.strat005.Interpolate( quc4mf99.position.z );
            }
            // Speed and Mach limits are widened by thrustLimitScale; the altitude limit is not.
            thrust *= LimitFade( t4v79cv3.d523yj8r, sfs795qs.vib415n6 * thrustLimitScale );
            thrust *= LimitFade( t4v79cv3.q38c46o1, mach_limit * thrustLimitScale );
            thrust *= LimitFade( quc4mf99.position.z, altitude_limit );
            return thrust;
        }

        private void UpdateLimits( double speed_of_sound, double sqrt_density_ratio )
        {
            // When hgm65956 is below 1 the threshold is 0.6 + 0.3 × hgm65956, so 0.8 gives 0.84.
            double mach_threshold = 0.9;
            if( sfs795qs.hgm65956 < 1 ) {
                mach_threshold = sfs795qs.hgm65956 * 0.3 + 0.6;
            }
            double max_load = sfs795qs.bx3qi928;
            // Load above 6.5 tapers linearly back to 6.5 over 0.1 Mach past the threshold: max 9
            // at 0.05 excess gives 7.75.
            if( max_load > 6.5 && t4v79cv3.q38c46o1 > mach_threshold ) {
                double mach_excess = t4v79cv3.q38c46o1 - mach_threshold;
                if( mach_excess > 0.1 ) {
                    max_load = 6.5;
                } else {
                    double extra_load = max_load - 6.5;
                    max_load = 6.5 + extra_load * (1.0 - mach_excess * 10.0);
                }
            }
            double corner_speed = sfs795qs.t7q7s6id;
            double speed_limit = mach_threshold * speed_of_sound * sqrt_density_ratio;
            // The corner speed is capped at the threshold Mach expressed as CAS, and max load
            // shrinks with the square of that cap.
            if( corner_speed > speed_limit ) {
                corner_speed = speed_limit;
                max_load *= corner_speed * corner_speed / (sfs795qs.t7q7s6id * sfs795qs.t7q7s6id);
            }
            // The floor of 2 applies after handlingScale.
            t4v79cv3.w2z59166 = System.Math.Max( 2.0, max_load * handlingScale );
            t4v79cv3.hi615ns7 = corner_speed;
        }

        private double GetConditionFactor()
        {
            double value = 1;
            if( owner != null ) {
                double condition = owner.f8n05oy1;
                // Condition below 1 maps linearly onto 0.6..1, so 0.5 gives 0.8; with no owner the
                // factor is 1.
                if( condition < 1.0 ) {
                    value = 0.6 + 0.4 * condition;
                }
            }
            return value;
        }

        private double GetPropellerThrust()
        {
            double throttle = m17t797e.Throttle.kxi9g32u * GetConditionFactor();
            Math.Vector3D body_velocity = quc4mf99.GetBodyVelocity();
            double forward_speed = body_velocity.y;
            double inv_forward_speed = 1.0;
            if( forward_speed > 1 ) {
                inv_forward_speed /= forward_speed;
            }
            // Thrust is inversely proportional to forward speed above 1: o7029511 = 1000000 at
            // full throttle and speed 100 gives 8700 before the altitude factor and the wi561m4o
            // cap.
            double thrust = 0.87 * inv_forward_speed * sfs795qs.vf9htr79.o7029511 * throttle;
            thrust *= sfs795qs.u44n9482.Interpolate( quc4mf99.position.z );
            thrust = System.Math.Min( thrust, sfs795qs.vf9htr79.wi561m4o );
            thrust *= LimitFade( t4v79cv3.q38c46o1, sfs795qs.bz3hv6ow * thrustLimitScale );
            thrust *= LimitFade( t4v79cv3.d523yj8r, sfs795qs.vib415n6 * thrustLimitScale );
            return thrust * LimitFade( quc4mf99.position.z, sfs795qs.x5rg5839 );
        }
    }
}
