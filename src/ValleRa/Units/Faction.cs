namespace ValleRa.Units
{
	public enum Faction
	{
		FRANCE = (int)k3xs0is5.vw7djewh.FRANCE,
		RAF = (int)k3xs0is5.vw7djewh.RAF,
		RUSSIA_NEW = (int)k3xs0is5.vw7djewh.RUSSIA_NEW,
		SOVIET_PVO = (int)k3xs0is5.vw7djewh.SOVIET_PVO,
		SOVIET_NAVY = (int)k3xs0is5.vw7djewh.SOVIET_NAVY
	}
}
