namespace ValleRa {
	public static class GameSession {
		public static bool r36n7b2p;    // Game paused
		public static bool i551e0u9;    // The game has started
		public static bool m4ovqcz7;    // Online at launch
		public static bool vo5411v4;    // Already set up: the title is shown again
		public static WorldManagerResults q4elicbm;    // Result of the last mission
		public static bool hu973f17;    // A mission is being flown
		public static bool ShowDebriefScreen;    // The main screen opens on the debrief's background
		public static UnityEngine.Texture2D loadingScreenTexture;    // Background carried to the next screen

		// The mission is over: the game is no longer in flight.
		public static void ExitMission() {
			hu973f17 = false;
			r36n7b2p = false;
		}

		// The world in flight
		public static FlightEngine p19f46n8 {
			get { return Globals.flightEngine; }
		}

		// Per-frame update of the session: finishes restoring the products found on the store.
		public static void update() {
			GooglePlayStore.FinishRestore();
		}
	}
}
