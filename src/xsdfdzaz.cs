/*
 * Toggles a flash flag each time accumulated time passes the rate, carrying the remainder into the
 * next period.
 */
namespace ValleRa {
    public class FlashTimer {
        private float time;
        
        private readonly float rate;
        
        private bool flash;

        public FlashTimer (float Rate) {
            this.time = 0.0f;
            this.rate = Rate;
            this.flash = false;
        }

        public void Update (float DeltaT) {
            this.time += DeltaT;
            // At most one toggle per Update; e.g. rate 0.5, time 0.4 plus 0.3 toggles and leaves
            // 0.2.
            if (this.time > this.rate) {
                this.flash = !this.flash;
                this.time -= this.rate;
            }
        }
        
        public bool IsFlashing () {
            return this.flash;
        }
    }
}
