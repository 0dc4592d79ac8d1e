namespace ValleRa
{
	public static class Cui
	{
		public enum Nation
		{
			USAF = (int)k3xs0is5.vw7djewh.USAF,
			USN = (int)k3xs0is5.vw7djewh.USN
		}
	}
}
