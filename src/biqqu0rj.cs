using System;

namespace ValleRa
{
    public class biqqu0rj : yiic6987
    {
        private const double InvMissileSpeed = 0.002;

        public biqqu0rj()
        {
        }

        protected override bool HasWeapon()
        {
            return wn9ghwcv.e112551j.HasMediumRangeMissile;
        }

        protected override Math.Vector3D GetAimPoint()
        {
            return j155rrp2( wn9ghwcv.m0mvn6o8, InvMissileSpeed, new Math.Vector3D() );
        }
    }
}
