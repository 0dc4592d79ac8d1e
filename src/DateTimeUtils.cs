using System.Globalization;

namespace ValleRa
{
	/// <summary>Formats times.</summary>
	public class DateTimeUtils
	{
		/// <summary>A duration in milliseconds as minutes and seconds, "m:ss".</summary>
		public static string formatDuration(int Milliseconds)
		{
			int seconds = Milliseconds / 1000;
			return (seconds / 60).ToString("0", CultureInfo.InvariantCulture) + ":" + (seconds % 60).ToString("00", CultureInfo.InvariantCulture);
		}
	}
}
