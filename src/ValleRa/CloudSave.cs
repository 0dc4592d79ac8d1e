namespace ValleRa
{
	/// <summary>The cloud copy of the save. The game keeps no data in the cloud (PlayGamesService writes none), so a load
	/// that signing in asks for finds nothing and is over at the next poll.</summary>
	public class CloudSave
	{
		private static bool loadPending;

		public static void Load()
		{
			loadPending = true;
		}

		public static void Unload()
		{
			loadPending = false;
		}

		/// <summary>True when the cloud save is ready: no load is under way.</summary>
		public static bool Initialise()
		{
			return !loadPending;
		}

		public static bool IsBusy()
		{
			return loadPending;
		}

		/// <summary>Finishes a load under way; true when one finished.</summary>
		public static bool Poll()
		{
			bool loaded = loadPending;
			loadPending = false;
			return loaded;
		}
	}
}
