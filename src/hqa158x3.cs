using System;

namespace ValleRa
{
    public class hqa158x3 : yiic6987
    {
        public hqa158x3()
        {
        }

        protected override bool HasWeapon()
        {
            return wn9ghwcv.e112551j.HasOtherWeapon;
        }
    }
}
