namespace ValleRa
{
	/// <summary>The result of a mission.</summary>
	public class t1gkv909
	{
		public int crb02n2g;	// score
		public liqp5wia f76qcvef;	// the player's aircraft
	}
}
