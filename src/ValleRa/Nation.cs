namespace ValleRa
{
	public static class Nation
	{
		public enum Country
		{
			SOVIET = (int)k3xs0is5.vw7djewh.SOVIET,
			SOVIET_PVO = (int)k3xs0is5.vw7djewh.SOVIET_PVO
		}
	}
}
