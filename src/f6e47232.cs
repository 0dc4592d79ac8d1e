namespace ValleRa
{
	/// <summary>An event of a mission, for the debrief's mission log.</summary>
	public class f6e47232
	{
		public enum p18e8469
		{
			j0q5xxnc,	// an aircraft was killed
			mslko4l2,	// an aircraft was killed
			n1756966,	// the player was hit
			y146b53v,	// the player crashed into the ground
			xvrco9o4	// an enemy was engaged
		}

		public p18e8469 ez59q959;	// what happened
		public int n677d5gv;	// when: milliseconds into the mission
		public liqp5wia tzwd456w;	// the other aircraft
		public f13gimnr fa98en54;	// the weapon
	}
}
