namespace ValleRa
{
	/// <summary>The replay recorder.</summary>
	public class jopy7jv9
	{
		public static bool jo2a015z;	// a replay is available

		/// <summary>Sets the recorder up, with no replay yet.</summary>
		public static void gi8d0k21()
		{
			jo2a015z = false;
		}
	}
}
