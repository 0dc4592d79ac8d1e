namespace ValleRa
{
	/// <summary>Lets one caller at a time into the Play Games service, through the game's lock; a caller may enter again from a callback.</summary>
	public struct CallGuard
	{
		private static readonly SyncLock gate;

		public void Enter()
		{
			gate.Enter();
		}

		public void Exit()
		{
			gate.Exit();
		}
	}
}
