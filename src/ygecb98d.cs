using System;

namespace ValleRa
{
    public class ygecb98d : h51bir6y
    {
        public ygecb98d()
        {
        }

        public override bool Start()
        {
            if( m17645j1() ) {
                ul8my4i1();
                x4fta419 = System.Math.Max( x4fta419, wn9ghwcv.i5eul7n5.x6lq3n9r );
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            if( m17645j1() ) {
                Math.Vector3D range = wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8;
                double speed = System.Math.Max( 100, wn9ghwcv.p1x3koz8.velocity.GetMagnitude() );
                Math.Vector3D intercept = range + range.GetMagnitude() / speed * wn9ghwcv.m0mvn6o8.velocity;
                SteerTowards( intercept );
                xe066o16( x4fta419 - wn9ghwcv.e112551j.d523yj8r, false );
                return true;
            }
            return false;
        }
    }
}
