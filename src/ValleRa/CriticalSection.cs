namespace ValleRa
{
	/// <summary>Lets one thread at a time at the state of the native dialogs, which their events change, through the game's lock.</summary>
	public struct CriticalSection
	{
		private static readonly FPSDisplay gate;

		public void Enter()
		{
			gate.update_in_game_time();
		}

		public void Leave()
		{
			gate.is_paused();
		}
	}
}
