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
	}
}
