/*
 * Steers and paces one object toward a lead point computed from another object's motion, and runs
 * a timed maneuver. Start resets the per-run state only when j11t3724 succeeds. Each Update call
 * then advances the maneuver timer, builds the lead vector, and commands roll through m0205j51,
 * pitch through the Pitch field, and speed through xe066o16. Inside the engage range it may raise
 * the pb04en74 flag to begin a maneuver. That flag is cleared again once maneuverTime reaches
 * maneuverDuration. Outside the range it chases at a higher speed and calls w5p85k11.
 */
using System;

namespace ValleRa
{
    public class xvrg58q5 : h51bir6y
    {
        private const double HalfPi = 1.5707963267948966;
        private const double PiOver3 = 1.0471975511965976;

        /// <summary>
        /// Length of the current maneuver. It is compared against maneuverTime, which grows by
        /// s2heo97b on each Update while pb04en74 is set.
        /// </summary>
        private double maneuverDuration;
        /// <summary>
        /// Counts up during a maneuver and is set to 1 when the maneuver ends. It then counts down,
        /// and no new maneuver can start until it is at or below 0.
        /// </summary>
        private double maneuverTime;
        /// <summary>
        /// Number of completed maneuvers. It is added to bhfmr432 to form the skill value, so lead
        /// prediction strengthens as maneuvers complete.
        /// </summary>
        private int maneuverCount;
        /// <summary>
        /// Drawn once per Start and subtracted from every pitch command in Update.
        /// </summary>
        private double pitchBias;
        private bool maneuverInverted;

        public xvrg58q5()
        {
        }

        /// <summary>
        /// Returns false and leaves all fields unchanged when j11t3724 fails. Otherwise it calls
        /// ul8my4i1 before resetting the maneuver state.
        /// </summary>
        public override bool Start()
        {
            if( j11t3724() ) {
                ul8my4i1();
                maneuverDuration = wn9ghwcv.rmj3x9rk.xy91115y;
                maneuverTime = 0;
                maneuverCount = 0;
                pitchBias = Math.Random.GetRandom( 0.2 );
                maneuverInverted = false;
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            // All work is gated on j11t3724; when it fails, no command is issued and false is
            // returned.
            if( j11t3724() ) {
                double pitch_offset = wn9ghwcv.x4kdmj7v.ea2zvv71;
                Math.Angles3D target_angles = wn9ghwcv.m0mvn6o8.GetAngles();
                Math.Matrix3D target_orientation = wn9ghwcv.m0mvn6o8.GetOrientation();
                Math.Vector3D target_acceleration = wn9ghwcv.m0mvn6o8.acceleration;
                Math.Angles3D own_angles = wn9ghwcv.p1x3koz8.GetAngles();
                Math.Matrix3D own_orientation = wn9ghwcv.p1x3koz8.GetOrientation();
                double maneuver_progress = 0;
                // maneuver_progress stays 0 outside a maneuver. For example, with a duration of 2
                // and an elapsed time of 1.5, progress is 0.75.
                if( wn9ghwcv.pd042278.pb04en74 ) {
                    maneuverTime += wn9ghwcv.s2heo97b;
                    if( maneuverTime < maneuverDuration ) {
                        maneuver_progress = Math.Misc.Clamp<double>( 0, 1, maneuverTime / maneuverDuration );
                    } else {
                        wn9ghwcv.pd042278.pb04en74 = false;
                        maneuverTime = 1;
                        maneuverCount++;
                    }
                } else if( maneuverTime > 0 ) {
                    maneuverTime -= wn9ghwcv.s2heo97b;
                }
                // Example: bhfmr432 of 2 with one finished maneuver gives skill 3, so lead_scale
                // is 1.2 clamped to 1. With maneuver_progress 0 it then gains a further 0.1, for
                // 1.1 in total.
                int skill = (int)wn9ghwcv.bhfmr432 + maneuverCount;
                int capped_skill = System.Math.Min( 4, skill );
                double target_speed = wn9ghwcv.ue1i0646.d523yj8r;
                double target_load = wn9ghwcv.ue1i0646.fjazye07;
                double lead_scale = Math.Misc.Clamp<double>( 0, 1, capped_skill * 0.4 );
                if( skill >= 3 && maneuver_progress < 0.5 ) {
                    lead_scale += 0.1 * (1.0 - 2.0 * maneuver_progress);
                }
                target_acceleration *= lead_scale;
                Math.Vector3D lead = j155rrp2( wn9ghwcv.m0mvn6o8, 0.001, target_acceleration );
                double distance_square = lead.GetSquare();
                // When the squared length is 1 or less, lead is left unnormalized and distance and
                // inv_distance stay at 1, so no division by a tiny length occurs.
                double distance = 1;
                double inv_distance = 1;
                if( distance_square > 1 ) {
                    distance = System.Math.Sqrt( distance_square );
                    inv_distance /= distance;
                    lead *= inv_distance;
                }
                double engage_range_square = wn9ghwcv.rmj3x9rk.pz79cn4c;
                double follow_range_square = wn9ghwcv.rmj3x9rk.l7895t2l;
                double min_range_square = wn9ghwcv.rmj3x9rk.rax7o9q6;
                bool in_range = distance_square < engage_range_square;
                Math.Vector3D local_lead = lead * own_orientation;
                // Squared forward range: distance 100 with local_lead.y 0.8 gives 6400. It is
                // compared against the squared follow range.
                double forward_range_square = distance_square * local_lead.y * local_lead.y;
                double lateral = System.Math.Abs( local_lead.x );
                double bank_error = Math.SafeTrig.Atan2( local_lead.x, local_lead.z );
                // When the bank angle exceeds 90 degrees but the lead is ahead, the angle is
                // folded to its mirror. For example, 2.5 becomes about 0.64, so the roll is toward
                // the nearer side.
                if( System.Math.Abs( bank_error ) > HalfPi && local_lead.y > wn9ghwcv.rmj3x9rk.g6j4o2dn ) {
                    bank_error = bank_error > 0 ? System.Math.PI - bank_error : -System.Math.PI - bank_error;
                }
                double roll_match = 0;
                double heading_difference = Math.Angle.Normalize( target_angles.yaw - own_angles.yaw );
                bool opposite_heading = System.Math.Abs( heading_difference ) > HalfPi;
                // Matching the other object's roll only applies when the two headings are within
                // 90 degrees of each other.
                if( !opposite_heading ) {
                    roll_match = Math.Angle.Normalize( target_angles.roll - own_angles.roll );
                }
                // For example, a heading difference of 0.05 gives 0.75, while 0.1 gives 1.5, which
                // is clamped to PiOver3.
                double desired_roll = Math.Misc.Clamp<double>( -PiOver3, PiOver3, heading_difference * 15 );
                double roll_difference = desired_roll - own_angles.roll;
                // Extra roll is added only when it pushes the same way as bank_error.
                if( roll_difference * bank_error > 0 ) {
                    roll_match += 0.5 * roll_difference;
                }
                double roll_command = 0;
                if( local_lead.y > wn9ghwcv.rmj3x9rk.g6j4o2dn ) {
                    // For example, x of 0.2 and z of 0.1 give 0.1, so bank_error gets 10 percent
                    // weight and roll_match gets 90 percent.
                    double blend = Math.Misc.Clamp<double>( 0.1, 1, 2 * (local_lead.x * local_lead.x + local_lead.z * local_lead.z) );
                    roll_command = emn89a9c( bank_error * blend + roll_match * (1 - blend) );
                } else if( lateral > 0.5 ) {
                    roll_command = bank_error;
                } else {
                    double blend = 2 * lateral;
                    roll_command = bank_error * blend + roll_match * (1 - blend);
                }
                Math.Vector3D own_velocity = wn9ghwcv.p1x3koz8.GetBodyVelocity();
                // Sideways body velocity is fed back against the roll command.
                roll_command += own_velocity.x * -0.1;
                m0205j51( roll_command );
                double pitch_lead = 0;
                // Pitch lead exists only during a maneuver. It grows with progress, shrinks with
                // distance, and its sign is chosen by maneuverInverted.
                if( wn9ghwcv.pd042278.pb04en74 ) {
                    pitch_lead = (maneuverInverted ? -1.0 : 1.0) * pitch_offset * inv_distance * maneuver_progress;
                }
                double pitch_error = 5 * Math.SafeTrig.Atan2( local_lead.z + pitch_lead, local_lead.y );
                // Negative pitch errors are amplified by half again.
                if( pitch_error < 0 ) {
                    pitch_error *= 1.5;
                }
                double pitch_damping = -0.2;
                // Because pitch_damping is negative, the angular velocity term enters the command
                // with a weight of plus 0.2.
                wn9ghwcv.pd042278.Pitch.e1r6q888 = -1.0 * pitch_error - pitch_damping * wn9ghwcv.p1x3koz8.GetAngularVelocityX() - pitchBias;
                if( in_range ) {
                    // Closer than the minimum range, the speed request is the negative of the own
                    // speed when moving faster than the target, and 0 otherwise.
                    if( distance_square < min_range_square ) {
                        if( wn9ghwcv.e112551j.d523yj8r > target_speed ) {
                            xe066o16( -wn9ghwcv.e112551j.d523yj8r, true );
                        } else {
                            xe066o16( 0, true );
                        }
                    } else {
                        double desired_speed = target_speed;
                        if( forward_range_square < follow_range_square ) {
                            if( wn9ghwcv.e112551j.d523yj8r > target_speed ) {
                                // For example, a forward value of 300 against a follow value of
                                // 400 lowers the desired speed by 0.1. This happens only when
                                // moving faster than the target.
                                desired_speed += (forward_range_square - follow_range_square) * 0.001;
                            }
                        } else {
                            double closing = lead * own_orientation.j;
                            if( closing > 0 ) {
                                // Beyond the follow range, speed is added in proportion to the
                                // excess and to how far lead points along own_orientation.j.
                                // Nothing is added when that projection is not positive.
                                desired_speed += (forward_range_square - follow_range_square) * 0.0001 * closing;
                            }
                        }
                        xe066o16( desired_speed - wn9ghwcv.e112551j.d523yj8r, true );
                    }
                    // A new maneuver needs no active maneuver, an expired countdown, and a roll
                    // magnitude below hzn59210.
                    if( !wn9ghwcv.pd042278.pb04en74 && maneuverTime <= 0 && System.Math.Abs( own_angles.roll ) < wn9ghwcv.rmj3x9rk.hzn59210 ) {
                        double alignment = 0;
                        double offset = pitch_offset;
                        double heading_alignment = target_orientation.j * own_orientation.j;
                        Math.Vector3D offset_direction = distance * (lead - own_orientation.j);
                        double offset_length = offset_direction.GetMagnitude();
                        // When the offset circle already covers the lead, or the forward range
                        // lies within the offset, alignment is forced to 2 instead of being
                        // computed.
                        if( offset_length <= offset || !opposite_heading && forward_range_square < offset * offset ) {
                            alignment = 2;
                        } else {
                            if( offset < distance ) {
                                if( offset_length > 1 ) {
                                    offset_direction /= offset_length;
                                }
                                // Shifts the lead sideways by the offset before measuring how well
                                // the forward axis points at it.
                                lead -= offset * inv_distance * offset_direction;
                            }
                            alignment = own_orientation.j * lead;
                        }
                        if( alignment > wn9ghwcv.rmj3x9rk.g6j4o2dn || opposite_heading && alignment > 0.966 ) {
                            maneuverDuration = wn9ghwcv.rmj3x9rk.xy91115y;
                            // Only when i5eul7n5.j9ecd25u is set can the longer dpsl72zr duration
                            // replace the default xy91115y.
                            if( wn9ghwcv.i5eul7n5.j9ecd25u ) {
                                bool long_maneuver = false;
                                bool formation_matched = !opposite_heading && forward_range_square <= follow_range_square && System.Math.Abs( wn9ghwcv.e112551j.fjazye07 - target_load ) <= 1 && System.Math.Abs( Math.Angle.Normalize( target_angles.roll - own_angles.roll ) ) <= 0.2617993877991494;
                                if( forward_range_square <= follow_range_square && !opposite_heading ) {
                                    if( formation_matched ) {
                                        long_maneuver = true;
                                    }
                                } else if( (int)wn9ghwcv.bhfmr432 < 3 && System.Math.Abs( heading_alignment ) < 0.5 ) {
                                    long_maneuver = Math.Random.CheckChance( 25 );
                                }
                                if( long_maneuver ) {
                                    maneuverDuration = wn9ghwcv.rmj3x9rk.dpsl72zr;
                                }
                            }
                            wn9ghwcv.pd042278.pb04en74 = true;
                            // The pitch direction for the whole maneuver is fixed here from the
                            // sign of the lead's z component.
                            maneuverInverted = local_lead.z < 0;
                        }
                    }
                } else {
                    // Out of range, the base speed is x4fta419. When lead points forward, the
                    // request becomes the larger of x4fta419 and the target speed, plus a term
                    // that grows with squared distance.
                    double desired_speed = x4fta419;
                    double closing = lead * own_orientation.j;
                    if( closing > 0 ) {
                        desired_speed = System.Math.Max( x4fta419, target_speed ) + distance_square * 0.0001 * closing;
                    }
                    xe066o16( desired_speed - wn9ghwcv.e112551j.d523yj8r, false );
                    w5p85k11();
                }
                return true;
            }
            return false;
        }
    }
}
