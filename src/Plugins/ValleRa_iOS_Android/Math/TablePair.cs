using System;

namespace ValleRa.Math
{
	/// <summary>(x, y) pairs in rising x.</summary>
	public class TablePair
	{
		private readonly double[] keys;
		private readonly double[] values;

		/// <summary>Pairs is N x 2: x then y.</summary>
		public TablePair(double[,] Pairs, bool Extrapolate) {
			int count = Pairs.GetLength(0);
			keys = new double[count];
			values = new double[count];
			for (int n = 0; n < count; n++) {
				keys[n] = Pairs[n, 0];
				values[n] = Pairs[n, 1];
			}
		}

		/// <summary>Scales the x keys (e.g. degrees to radians).</summary>
		public void MultiplyScale(double Factor) {
			for (int n = 0; n < keys.Length; n++) {
				keys[n] *= Factor;
			}
		}
	}
}
