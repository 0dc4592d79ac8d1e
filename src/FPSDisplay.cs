using System.Threading;

namespace ValleRa
{
	/// <summary>The lock around shared store, owned-list and debrief state: one gate for every holder, so a holder that never creates its own still enters it.</summary>
	public struct FPSDisplay
	{
		private static readonly object gate = new object();

		public void update_in_game_time()
		{
			Monitor.Enter(gate);
		}

		public void is_paused()
		{
			Monitor.Exit(gate);
		}
	}
}
