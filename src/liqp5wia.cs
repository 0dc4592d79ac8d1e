namespace ValleRa {
	public class liqp5wia {
		public double q02p6x0n;         // ECM strength in percent
	}
}
