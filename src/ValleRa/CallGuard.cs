namespace ValleRa
{
	/// <summary>Lets one caller at a time into the Play Games service, through the game's lock; a caller may enter again from a callback.</summary>
	public struct CallGuard
	{
		private static readonly FPSDisplay gate;

		public void Enter()
		{
			gate.u97cnn98();
		}

		public void Exit()
		{
			gate.thp5l6j3();
		}
	}
}
