using System.Collections.Generic;

namespace ValleRa
{
	/// <summary>The result of a mission.</summary>
	public class WorldManagerResults
	{
		public int crb02n2g;	// score
		public liqp5wia f76qcvef;	// the player's aircraft
		public int kills;	// kills
		public bool fkse1294;	// the player was killed
		public int crashTimeMS;	// mission time, in milliseconds
		public bool pwwg6893;	// a campaign mission
		public bool d8iumsyd;	// the debrief has recorded the result
		public List<f6e47232> pvsh9y55 = new List<f6e47232>();	// the mission's events
	}
}
