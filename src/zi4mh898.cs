using System;

namespace ValleRa
{
    public class zi4mh898 : h51bir6y
    {
        private const double DivePitch = -0.5235987755982988;

        public zi4mh898()
        {
        }

        public override bool Start()
        {
            if( m17645j1() ) {
                kii2viae();
                e207l7o4 = DivePitch;
                x4fta419 = wn9ghwcv.i5eul7n5.vib415n6;
                h0oac7vg = true;
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            if( !m17645j1() || wn9ghwcv.e112551j.rrb92b7q < 2 * wn9ghwcv.rmj3x9rk.ocd2wi41 ) {
                return false;
            }
            if( e207l7o4 > 0 && wn9ghwcv.e112551j.d523yj8r < wn9ghwcv.CornerSpeed ) {
                return false;
            }
            Math.Angles3D angles = wn9ghwcv.p1x3koz8.GetAngles();
            q13s03rg( bavx2k67( wn9ghwcv.m0mvn6o8 ) + System.Math.PI - wn9ghwcv.e112551j.abjt0lmi );
            f10l059k( e207l7o4 - angles.pitch );
            xe066o16( x4fta419 - wn9ghwcv.e112551j.d523yj8r, false );
            return true;
        }
    }
}
