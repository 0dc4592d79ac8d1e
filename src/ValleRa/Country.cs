namespace ValleRa
{
	public static class Country
	{
		public enum Nation
		{
			FRANCE = (int)k3xs0is5.vw7djewh.FRANCE,
			BELGIUM = (int)k3xs0is5.vw7djewh.BELGIUM,
			NETHERLANDS = (int)k3xs0is5.vw7djewh.NETHERLANDS
		}

		public enum AirForce
		{
			RAF = (int)k3xs0is5.vw7djewh.RAF
		}

		public enum ServiceBranch
		{
			USN = (int)k3xs0is5.vw7djewh.USN
		}
	}
}
