/*
 * Plain data holder for one aircraft's flight and weapon state, read by AICombatPilot. The pilot
 * uses Speed, Altitude and LoadFactor for its speed, altitude and turn tests, the Has flags to
 * pick attacks, and WeaponTarget to allow OtherWeaponAttack. The properties mirror some of the
 * fields.
 */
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
        /// <summary>
        /// Any of these four flags counts as having weapons for the own aircraft; for the target,
        /// the three non-gun flags count as missiles.
        /// </summary>
        public bool HasGun;
        public bool HasShortRangeMissile;
        public bool HasMediumRangeMissile;
        public bool HasOtherWeapon;
        public int GunRounds;
        public int MissileCount;
        public fzb223xt Target;
        /// <summary>
        /// Must be non-null for ChooseManeuver to pick OtherWeaponAttack at far range.
        /// </summary>
        public fzb223xt WeaponTarget;
        public int WeaponIndex;
        public double Range;
        public double ClosureRate;
        public double w2z59166;
        public double hi615ns7;
        public double l539j3td;
        public bool rb2u441g;
        public double g36bqfcg;

        public double d523yj8r
        {
            get { return this.Speed; }
            set { this.Speed = value; }
        }

        public double q38c46o1
        {
            get { return this.Mach; }
            set { this.Mach = value; }
        }

        public double rrb92b7q
        {
            get { return this.Altitude; }
            set { this.Altitude = value; }
        }

        public double yz42x1q8
        {
            get { return this.AngleOfAttack; }
            set { this.AngleOfAttack = value; }
        }

        public double abjt0lmi
        {
            get { return this.Heading; }
            set { this.Heading = value; }
        }

        public double fjazye07
        {
            get { return this.LoadFactor; }
            set { this.LoadFactor = value; }
        }
    }

    public class kk028x12 : AIFlightState
    {
    }
}
