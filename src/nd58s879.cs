namespace ValleRa
{
	/// <summary>A seeded random source: the same seed gives the same picks.</summary>
	public class nd58s879
	{
		private readonly System.Random random;

		public nd58s879(int seed)
		{
			this.random = new System.Random(seed);
		}

		/// <summary>A value in [0, max).</summary>
		public int n06967fy(int max)
		{
			return max > 0 ? this.random.Next(max) : 0;
		}
	}
}
