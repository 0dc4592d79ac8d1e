using System.Threading;

namespace ValleRa
{
	/// <summary>Lets one thread at a time at the state of the native dialogs, which their events change.</summary>
	public struct CriticalSection
	{
		private static readonly object gate = new object();

		public void Enter()
		{
			Monitor.Enter(gate);
		}

		public void Leave()
		{
			Monitor.Exit(gate);
		}
	}
}
