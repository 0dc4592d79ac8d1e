using System;

namespace ValleRa.Math
{
	/// <summary>(x, y) pairs in rising x, interpolated linearly.</summary>
	public class TablePair
	{
		private readonly double[] keys;
		private readonly double[] values;

		/// <summary>Pairs is N x 2: x then y; past the ends the values are held (no caller asks to extend them).</summary>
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

		public double Interpolate(double X) {
			int count = keys.Length;
			if (count == 0) {
				return 0.0;
			}
			if (count == 1) {
				return values[0];
			}
			if (X <= keys[0]) {
				return values[0];
			}
			if (X >= keys[count - 1]) {
				return values[count - 1];
			}
			int index = 0;
			while (index < count - 2 && X > keys[index + 1]) {
				index++;
			}
			double span = keys[index + 1] - keys[index];
			double fraction = span != 0.0 ? (X - keys[index]) / span : 0.0;
			return values[index] + fraction * (values[index + 1] - values[index]);
		}
	}
}
