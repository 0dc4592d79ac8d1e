namespace ValleRa
{
	public static class AircraftOperator
	{
		public enum Branch
		{
			USN = (int)k3xs0is5.vw7djewh.USN,
			RAF = (int)k3xs0is5.vw7djewh.RAF
		}
	}
}
