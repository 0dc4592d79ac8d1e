using System;

namespace ValleRa
{
    public class tm9v7sre : h51bir6y
    {
        private const double InvBulletSpeed = 0.001;

        public tm9v7sre()
        {
        }

        public override bool Start()
        {
            if( j11t3724() ) {
                ul8my4i1();
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            if( j11t3724() ) {
                Math.Vector3D lead = j155rrp2( wn9ghwcv.m0mvn6o8, InvBulletSpeed, new Math.Vector3D() );
                SteerTowards( lead );
                double trail = System.Math.Sqrt( wn9ghwcv.rmj3x9rk.l7895t2l );
                double range = (wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8).GetMagnitude();
                double desired_speed = System.Math.Max( wn9ghwcv.MinSpeed, wn9ghwcv.ue1i0646.d523yj8r + 0.05 * (range - trail) );
                xe066o16( desired_speed - wn9ghwcv.e112551j.d523yj8r, true );
                return true;
            }
            return false;
        }
    }
}
