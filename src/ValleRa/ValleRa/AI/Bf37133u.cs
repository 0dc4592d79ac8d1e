/*
 * Holds the control commands an AI pilot produces: each ControlInput has a target value, and
 * UpdateInputs moves its current value toward it at a set rate. Beside these sit flags for weapon
 * use, targeting and disabling. AICombatPilot reads Disabled when deciding whether to choose
 * maneuvers and clears OnTarget whenever its maneuver changes. The properties mirror the public
 * fields.
 */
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
        public TrackingState.Phase FormationPosition;
        public bool Afterburner;

        public bool u75sj1w8
        {
            get { return this.Disabled; }
            set { this.Disabled = value; }
        }

        public bool nd566l47
        {
            get { return this.Override; }
            set { this.Override = value; }
        }

        public bool pb04en74
        {
            get { return this.OnTarget; }
            set { this.OnTarget = value; }
        }

        public void lqup6im3(double DeltaT)
        {
            this.UpdateInputs(DeltaT);
        }

        public void UpdateInputs(double DeltaT)
        {
            // Each ControlInput is a struct field, so calling Update on the field changes it in
            // place; updating a copy held in a local would leave the control unchanged.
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

            public double e1r6q888
            {
                get { return this.Target; }
                set { this.Target = value; }
            }

            public double kxi9g32u
            {
                get { return this.Current; }
                set { this.Current = value; }
            }

            public double fh9i14qj
            {
                get { return this.Rate; }
                set { this.Rate = value; }
            }

            /// <summary>
            /// Moves Current toward Target by at most Rate*deltaTime and snaps to Target instead of
            /// overshooting. Example: Current 0.8, Target 1, Rate 2, deltaTime 0.05 give a step of
            /// 0.1, so Current becomes 0.9 and then exactly 1.0 on the next call.
            /// </summary>
            public void Update(double deltaTime)
            {
                double step = this.Rate*deltaTime;
                double difference = this.Target - this.Current;
                // Equal values leave Current untouched.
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

    public class zd2x179p : AIControls
    {
    }
}
