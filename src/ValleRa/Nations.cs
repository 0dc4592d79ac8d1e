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

		public enum Nation
		{
			SOVIET = (int)k3xs0is5.vw7djewh.SOVIET,
			EGERMANY = (int)k3xs0is5.vw7djewh.EGERMANY,
			SOVIET_PVO = (int)k3xs0is5.vw7djewh.SOVIET_PVO
		}
	}
}
