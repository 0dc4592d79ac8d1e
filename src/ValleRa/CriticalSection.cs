namespace ValleRa
{
	/// <summary>Lets one thread at a time at the state of the native dialogs, which their events change, through the game's lock.</summary>
	public struct CriticalSection
	{
		private static readonly SyncLock gate;

		public void Enter()
		{
			gate.Enter();
		}

		public void Leave()
		{
			gate.Exit();
		}
	}
}
