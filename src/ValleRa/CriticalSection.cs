namespace ValleRa
{
	/// <summary>Lets one thread at a time at the state of the native dialogs, which their events change, through the game's lock.</summary>
	public struct CriticalSection
	{
		private static readonly FPSDisplay gate;

		public void Enter()
		{
			gate.u97cnn98();
		}

		public void Leave()
		{
			gate.thp5l6j3();
		}
	}
}
