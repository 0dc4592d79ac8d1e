namespace ValleRa
{
	/// <summary>Layout in the 480x320 reference space of the screens.</summary>
	public class Layout
	{
		/// <summary>A point in the reference space.</summary>
		public struct Point
		{
			public float x;
			public float y;

			public Point(float X, float Y)
			{
				x = X;
				y = Y;
			}
		}
	}
}
