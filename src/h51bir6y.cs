using System;

namespace ValleRa
{
    public abstract class h51bir6y
    {
        private const double PiOver3 = 1.0471975511965976;

        protected AICombatPilot wn9ghwcv;
        protected double x4fta419;
        protected double ze146i0u;
        protected double k1jkx90j;
        protected double e207l7o4;
        protected double i9bqnls9;
        protected bool h0oac7vg;
        protected double v8ffn4c5;

        public bool Start( AICombatPilot pilot )
        {
            wn9ghwcv = pilot;
            return Start();
        }

        public abstract bool Start();

        public abstract bool Update();

        protected bool m17645j1()
        {
            return wn9ghwcv.m0mvn6o8 != null;
        }

        protected bool j11t3724()
        {
            return m17645j1() && wn9ghwcv.ue1i0646 != null && !wn9ghwcv.ue1i0646.rb2u441g;
        }

        protected void kii2viae()
        {
            ze146i0u = wn9ghwcv.e112551j.rrb92b7q;
            x4fta419 = wn9ghwcv.e112551j.d523yj8r;
            k1jkx90j = 0;
            e207l7o4 = 0;
            i9bqnls9 = PiOver3;
            h0oac7vg = false;
            v8ffn4c5 = 0;
        }

        protected void ul8my4i1()
        {
            kii2viae();
            x4fta419 = wn9ghwcv.CornerSpeed;
            h0oac7vg = true;
        }

        protected double emn89a9c( double roll )
        {
            return Math.Misc.Clamp<double>( -i9bqnls9, i9bqnls9, roll );
        }

        protected void m0205j51( double roll_error )
        {
            double roll_rate = wn9ghwcv.p1x3koz8.GetAngularVelocityY();
            wn9ghwcv.pd042278.Roll.e1r6q888 = Math.Misc.Clamp<double>( -1, 1, 2 * roll_error - 0.5 * roll_rate );
            wn9ghwcv.pd042278.Yaw.e1r6q888 = v8ffn4c5;
        }

        protected void f10l059k( double pitch_up )
        {
            k1jkx90j = Math.Misc.Clamp<double>( -1, 1, k1jkx90j + 0.2 * pitch_up * wn9ghwcv.s2heo97b );
            wn9ghwcv.pd042278.Pitch.e1r6q888 = Math.Misc.Clamp<double>( -1, 1, -(pitch_up + k1jkx90j) );
        }

        protected void q13s03rg( double heading_error )
        {
            double bank = Math.Misc.Clamp<double>( -i9bqnls9, i9bqnls9, 3 * Math.Angle.Normalize( heading_error ) );
            m0205j51( bank - wn9ghwcv.p1x3koz8.GetAngles().roll );
        }

        protected void kj384oe0( double altitude_error, double climb_rate )
        {
            Math.Vector3D velocity = wn9ghwcv.p1x3koz8.velocity;
            double speed = System.Math.Max( 1, velocity.GetMagnitude() );
            double max_climb = 0.25 * speed;
            double desired_climb = Math.Misc.Clamp<double>( -max_climb, max_climb, 0.1 * altitude_error + climb_rate );
            f10l059k( Math.Misc.Clamp<double>( -0.3, 0.3, 4 * (desired_climb - velocity.z) / speed ) );
        }

        protected void xe066o16( double speed_error, bool allow_brake )
        {
            double max_throttle = 1;
            if( !h0oac7vg && wn9ghwcv.i5eul7n5.j9164xrl ) {
                max_throttle = wn9ghwcv.i5eul7n5.gnqqa159;
            }
            wn9ghwcv.pd042278.Throttle.e1r6q888 = HoldSpeed( wn9ghwcv.pd042278.Throttle.e1r6q888, speed_error, wn9ghwcv.p1x3koz8, max_throttle, wn9ghwcv.s2heo97b );
            wn9ghwcv.pd042278.Airbrake.e1r6q888 = allow_brake && speed_error < -10 ? 1 : 0;
        }

        // The throttle moves to take out the speed error and the body's acceleration along its nose, within the most.
        public static double HoldSpeed( double throttle, double speed_error, Physics.RigidBody body, double max_throttle, double delta_time )
        {
            double acceleration = body.acceleration * body.GetOrientationVectorJ();
            return Math.Misc.Clamp<double>( 0, max_throttle, throttle + (0.02 * speed_error - 0.1 * acceleration) * delta_time );
        }

        protected void w5p85k11()
        {
            Math.Vector3D range = wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8;
            Math.Vector3D closure = wn9ghwcv.p1x3koz8.velocity - wn9ghwcv.m0mvn6o8.velocity;
            if( closure * range < 0 ) {
                wn9ghwcv.pd042278.Throttle.e1r6q888 = 1;
                wn9ghwcv.pd042278.Airbrake.e1r6q888 = 0;
            }
        }

        protected Math.Vector3D j155rrp2( Physics.RigidBody target, double inv_bullet_speed, Math.Vector3D target_acceleration )
        {
            Math.Vector3D range = target - wn9ghwcv.p1x3koz8;
            double time = range.GetMagnitude() * inv_bullet_speed;
            Math.Vector3D relative_velocity = target.velocity - wn9ghwcv.p1x3koz8.velocity;
            return range + time * relative_velocity + 0.5 * time * time * target_acceleration;
        }

        protected double bavx2k67( Physics.RigidBody target )
        {
            Math.Vector3D range = target - wn9ghwcv.p1x3koz8;
            return Math.SafeTrig.Atan2( range.x, range.y );
        }

        protected void SteerTowards( Math.Vector3D direction )
        {
            Math.Vector3D local = direction * wn9ghwcv.p1x3koz8.GetOrientation();
            local.Normalize();
            double blend = Math.Misc.Clamp<double>( 0, 1, 10 * (local.x * local.x + local.z * local.z) );
            m0205j51( emn89a9c( blend * Math.SafeTrig.Atan2( local.x, local.z ) ) );
            double pitch_error = 5 * Math.SafeTrig.Atan2( local.z, local.y );
            wn9ghwcv.pd042278.Pitch.e1r6q888 = Math.Misc.Clamp<double>( -1, 1, 0.2 * wn9ghwcv.p1x3koz8.GetAngularVelocityX() - pitch_error );
        }
    }
}
