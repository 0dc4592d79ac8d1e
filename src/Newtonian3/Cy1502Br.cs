using ValleRa.Physics;

namespace ValleRa {
    public class cy1502br {
        public cy1502br.w56dp0mh e6g346cj;
        public cy1502br.z0j0xpux at8m1177;
        public bool za8tw45d;
        public bool gcv5csgx;
        public bool p0c8ck1f;
        public bool eaa3j221;
        public bool option5;
        public bool option6;
        public cy1502br.ogzgkro4 rvpltvy4;
        public int counter;
        public RigidBody vv37s92h;
        public bool isActive;
      	public cy1502br(){
			isActive = false;
			vv37s92h = new RigidBody();
		}

		public enum ogzgkro4 : int {
			w9p3dnvo = 0,
			qj9wcgik = 1,
			lyq6b6pw = 2,
			b407h655 = 3,
			d90890ep = 4,
		}

		public enum w56dp0mh : int {
			j31m39n4 = 0,
			h726uf5c = 1,
			m8t3859a = 2,
			m1075w58 = 3,
			sui9020b = 4,
		}

		public enum z0j0xpux : int {
			None = 0,
			j3tx73u1 = 1,
			aybf2m3c = 2,
			puq05o4t = 3,
		}
    }
}
