namespace ValleRa {
	/// <summary>A countdown: true once its period has run since the last reset.</summary>
	public class w95a6n7x {
		double period;
		double elapsed;

		public w95a6n7x(double time) {
			period = time;
		}

		public void l58myx9u() {
			elapsed = 0.0;
		}

		public bool r7cnv635(double deltaTime) {
			elapsed += deltaTime;
			return elapsed >= period;
		}
	}
}
