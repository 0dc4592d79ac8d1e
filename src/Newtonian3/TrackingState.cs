using ValleRa.Physics;

namespace ValleRa {
    public class TrackingState {
        public TrackingState.Mode mode;
        public TrackingState.Phase phase;
        public bool option1;
        public bool option2;
        public bool option3;
        public bool option4;
        public bool option5;
        public bool option6;
        public TrackingState.Kind kind;
        public int counter;
        public RigidBody body;
        public bool isActive;
      	public TrackingState(){
			isActive = false;
			body = new RigidBody();
		}

		public enum Kind : int {
			None = 0,
			Kind1 = 1,
			Kind2 = 2,
			Kind3 = 3,
			Kind4 = 4,
		}

		public enum Mode : int {
			None = 0,
			Mode1 = 1,
			Mode2 = 2,
			Mode3 = 3,
			Mode4 = 4,
		}

		public enum Phase : int {
			None = 0,
			Phase1 = 1,
			Phase2 = 2,
			Phase3 = 3,
		}
    }
}
