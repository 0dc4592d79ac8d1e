namespace ValleRa
{
    public class AIFlightState
    {
        public bool Valid;
        public double Speed;
        public double Mach;
        public double ClimbRate;
        public double Altitude;
        public double AngleOfAttack;
        public double Heading;
        public double LoadFactor;
        public double Fuel;
        public bool HasGun;
        public bool HasShortRangeMissile;
        public bool HasMediumRangeMissile;
        public bool HasOtherWeapon;
        public int GunRounds;
        public int MissileCount;
        public fzb223xt Target;
        public fzb223xt WeaponTarget;
        public int WeaponIndex;
        public double Range;
        public double ClosureRate;
    }
}
