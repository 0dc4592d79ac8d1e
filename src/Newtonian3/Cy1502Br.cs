using ValleRa.Physics;

namespace ValleRa {
    public class cy1502br {
        public cy1502br.Mode mode;
        public cy1502br.z0j0xpux phase;
        public bool option1;
        public bool option2;
        public bool option3;
        public bool option4;
        public bool option5;
        public bool option6;
        public cy1502br.Kind kind;
        public int counter;
        public RigidBody body;
        public bool isActive;
      	public cy1502br(){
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

		public enum z0j0xpux : int {
			None = 0,
			Phase1 = 1,
			Phase2 = 2,
			Phase3 = 3,
		}
    }
}
