using System;

namespace ValleRa
{
    public class yiic6987 : h51bir6y
    {
        public yiic6987()
        {
        }

        protected virtual bool HasWeapon()
        {
            return wn9ghwcv.e112551j.HasShortRangeMissile;
        }

        protected virtual Math.Vector3D GetAimPoint()
        {
            return wn9ghwcv.m0mvn6o8 - wn9ghwcv.p1x3koz8;
        }

        public override bool Start()
        {
            if( j11t3724() && HasWeapon() ) {
                ul8my4i1();
                return true;
            }
            return false;
        }

        public override bool Update()
        {
            if( j11t3724() && HasWeapon() ) {
                Math.Vector3D aim = GetAimPoint();
                SteerTowards( aim );
                xe066o16( System.Math.Max( x4fta419, wn9ghwcv.ue1i0646.d523yj8r ) - wn9ghwcv.e112551j.d523yj8r, false );
                wn9ghwcv.pd042278.pb04en74 = wn9ghwcv.p1x3koz8.GetAngleOffset( aim ) > wn9ghwcv.rmj3x9rk.g6j4o2dn;
                return true;
            }
            return false;
        }
    }
}
