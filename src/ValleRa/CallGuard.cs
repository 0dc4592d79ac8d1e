using System.Threading;

namespace ValleRa
{
	/// <summary>Lets one caller at a time into the Play Games service; the caller may enter again from a callback.</summary>
	public struct CallGuard
	{
		private static readonly object gate = new object();

		public void Enter()
		{
			Monitor.Enter(gate);
		}

		public void Exit()
		{
			Monitor.Exit(gate);
		}
	}
}
