using System;

namespace ValleRa
{
    public class m6x0ef7f : h51bir6y
    {
        private const double ZoomPitch = 1.0471975511965976;

        public m6x0ef7f()
        {
        }

        public override bool Start()
        {
            kii2viae();
            e207l7o4 = ZoomPitch;
            x4fta419 = wn9ghwcv.i5eul7n5.vib415n6;
            h0oac7vg = true;
            return true;
        }

        public override bool Update()
        {
            if( wn9ghwcv.e112551j.d523yj8r < wn9ghwcv.CornerSpeed ) {
                return false;
            }
            Math.Angles3D angles = wn9ghwcv.p1x3koz8.GetAngles();
            m0205j51( -angles.roll );
            f10l059k( e207l7o4 - angles.pitch );
            xe066o16( x4fta419 - wn9ghwcv.e112551j.d523yj8r, false );
            return true;
        }
    }
}
