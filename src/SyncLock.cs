using System.Threading;

namespace ValleRa
{
	/// <summary>The lock around shared store, owned-list and debrief state: one gate for every holder, so a holder that never creates its own still enters it.</summary>
	public struct SyncLock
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
