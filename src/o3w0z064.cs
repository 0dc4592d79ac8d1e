using System;

namespace ValleRa
{
    public class o3w0z064 : h51bir6y
    {
        public o3w0z064()
        {
        }

        public override bool Start()
        {
            if( m17645j1() ) {
                ul8my4i1();
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            if( m17645j1() ) {
                SteerTowards( wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8 );
                xe066o16( x4fta419 - wn9ghwcv.e112551j.d523yj8r, false );
                return true;
            }
            return false;
        }
    }
}
