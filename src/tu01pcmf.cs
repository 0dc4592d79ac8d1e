namespace ValleRa {
	public static class tu01pcmf {
		public static bool r36n7b2p;    // Game paused
		public static bool i551e0u9;    // The game has started
		public static bool m4ovqcz7;    // Online at launch
		public static bool vo5411v4;    // Already set up: the title is shown again
		public static t1gkv909 q4elicbm;    // Result of the last mission

		// Per-frame update of the session: finishes restoring the products found on the store.
		public static void ycy12rqy() {
			GooglePlayStore.FinishRestore();
		}
	}
}
