namespace ValleRa
{
    using ValleRa.Math;

    public class AIControls
    {
        public bool Disabled;
        public bool Override;
        public AIControls.ControlInput Pitch;
        public AIControls.ControlInput Roll;
        public AIControls.ControlInput Yaw;
        public AIControls.ControlInput Throttle;
        public AIControls.ControlInput Airbrake;
        public AIControls.ControlInput Flaps;
        public int WeaponIndex;
        public bool FireWeapon;
        public bool OnTarget;
        public cy1502br.z0j0xpux FormationPosition;
        public bool Afterburner;

        public void UpdateInputs(double DeltaT)
        {
            this.Pitch.Update(DeltaT);
            this.Roll.Update(DeltaT);
            this.Yaw.Update(DeltaT);
            this.Throttle.Update(DeltaT);
            this.Airbrake.Update(DeltaT);
            this.Flaps.Update(DeltaT);
        }

        public struct ControlInput
        {
            public double Target;
            public double Current;
            public double Rate;

            public void Update(double deltaTime)
            {
                double step = this.Rate*deltaTime;
                double difference = this.Target - this.Current;
                if (difference > 0.0)
                {
                    if (difference <= step)
                    {
                        this.Current = this.Target;
                    }
                    else
                    {
                        this.Current += step;
                    }
                }
                else if (difference < 0.0)
                {
                    if (difference >= -step)
                    {
                        this.Current = this.Target;
                    }
                    else
                    {
                        this.Current -= step;
                    }
                }
            }
        }
    }
}
