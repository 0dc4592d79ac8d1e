namespace ValleRa {
	public static class tu01pcmf {
		public static bool r36n7b2p;    // Game paused
	}
}
