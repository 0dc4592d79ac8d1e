namespace ValleRa {
	public class m77eh4b9 {
		public bool t06k0397;           // Low target (look-down)
		public double e1236e44;         // Speed
		public double yawr3kv6;         // Visual azimuth
		public Physics.RigidBody dilfau6q = new Physics.RigidBody();    // Body
		public bool y5a917jr;           // Replay playback
		public int hn7x90yv = -1;       // Replay slot, -1 when none
		public Math.Vector3D rpqa7kh6;  // Stored pitch, roll and yaw
		public float kv0vfsre;          // Stored throttle
		public bool p88vd5t0;           // Stored brake
		public double f8n05oy1 = 1;     // Condition, 1 when intact
		public bool g0a96d18;           // Laser-marked
		public bool d8x53828;           // On the side opposing the player
	}
}
