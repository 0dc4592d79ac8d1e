using System;

namespace ValleRa
{
    public class vfx0105r : h51bir6y
    {
        private const double ClimbRatio = 0.5;

        public vfx0105r()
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
                Math.Vector3D range = wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8;
                if( wn9ghwcv.e112551j.d523yj8r > x4fta419 ) {
                    range.z += ClimbRatio * range.GetMagnitude();
                }
                SteerTowards( range );
                xe066o16( x4fta419 - wn9ghwcv.e112551j.d523yj8r, false );
                return true;
            }
            return false;
        }
    }
}
