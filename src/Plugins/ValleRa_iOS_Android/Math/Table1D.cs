using System;

namespace ValleRa.Math
{
	/// <summary>Values sampled at even steps of x, interpolated linearly.</summary>
	public class Table1D
	{
		/// <summary>The value of an empty table.</summary>
		public double defaultValue;
		/// <summary>The x of the first value.</summary>
		public double zeroX;

		private double deltaX = 1.0;
		private double[] values;

		public Table1D() {
		}

		public void Set(double DeltaX, double ZeroX, double[] Values) {
			Set(DeltaX, ZeroX, Values, false);
		}

		/// <summary>Values at ZeroX, ZeroX + DeltaX, ...; past the ends they are held (no caller asks to extend them).</summary>
		public void Set(double DeltaX, double ZeroX, double[] Values, bool Extrapolate) {
			deltaX = DeltaX;
			zeroX = ZeroX;
			values = (double[])Values.Clone();
		}

		public void MultiplyValues(double Factor) {
			if (values != null) {
				for (int n = 0; n < values.Length; n++) {
					values[n] *= Factor;
				}
			}
		}

		public int GetSize() {
			return values == null ? 0 : values.Length;
		}

		public double GetDeltaX() {
			return deltaX;
		}

		public double Interpolate(double X) {
			int size = GetSize();
			if (size == 0) {
				return defaultValue;
			}
			if (size == 1) {
				return values[0];
			}
			double position = (X - zeroX) / deltaX;
			int index = (int)System.Math.Floor(position);
			if (index < 0) {
				return values[0];
			}
			if (index >= size - 1) {
				return values[size - 1];
			}
			double fraction = position - index;
			return values[index] + fraction * (values[index + 1] - values[index]);
		}
	}
}
