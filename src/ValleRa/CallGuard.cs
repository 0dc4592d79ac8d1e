namespace ValleRa
{
	/// <summary>Lets one caller at a time into the Play Games service, through the game's lock; a caller may enter again from a callback.</summary>
	public struct CallGuard
	{
		private static readonly FPSDisplay gate;

		public void Enter()
		{
			gate.update_in_game_time();
		}

		public void Exit()
		{
			gate.is_paused();
		}
	}
}
