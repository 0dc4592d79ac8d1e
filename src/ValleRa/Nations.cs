namespace ValleRa
{
	public static class Nations
	{
		public enum Manufacturer
		{
			USAF = (int)k3xs0is5.vw7djewh.USAF,
			WGERMANY = (int)k3xs0is5.vw7djewh.WGERMANY,
			ITALY = (int)k3xs0is5.vw7djewh.ITALY
		}
	}
}
