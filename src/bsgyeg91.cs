namespace ValleRa
{
	/// <summary>Layout in the 480x320 reference space of the screens.</summary>
	public class bsgyeg91
	{
		/// <summary>A point in the reference space.</summary>
		public struct t4uh08f0
		{
			public float x;
			public float y;

			public t4uh08f0(float X, float Y)
			{
				x = X;
				y = Y;
			}
		}
	}
}
