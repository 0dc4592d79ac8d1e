using System.Threading;

namespace ValleRa
{
	/// <summary>The lock around shared store, owned-list and debrief state: one gate for every holder, so a holder that never creates its own still enters it.</summary>
	public struct FPSDisplay
	{
		private static readonly object gate = new object();

		public void u97cnn98()
		{
			Monitor.Enter(gate);
		}

		public void thp5l6j3()
		{
			Monitor.Exit(gate);
		}
	}
}
