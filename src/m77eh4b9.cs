namespace ValleRa {
	public class m77eh4b9 {
		public bool t06k0397;           // Low target (look-down)
		public double e1236e44;         // Speed
		public double yawr3kv6;         // Visual azimuth
	}
}
