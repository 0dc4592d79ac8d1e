using System;

namespace ValleRa.Math
{
	public static class Misc
	{
		/// <summary>Value limited to Min..Max (note the argument order).</summary>
		public static T Clamp<T>(T Min, T Max, T Value) where T : IComparable<T> {
			if (Value.CompareTo(Min) < 0) {
				return Min;
			}
			if (Value.CompareTo(Max) > 0) {
				return Max;
			}
			return Value;
		}

		/// <summary>0 below Low, 1 above High, linear in between.</summary>
		public static double RampStep(double Low, double High, double Value) {
			if (Value <= Low) {
				return 0.0;
			}
			if (Value >= High) {
				return 1.0;
			}
			return (Value - Low) / (High - Low);
		}

		/// <summary>Euler step: the change over DeltaT at the given rate.</summary>
		public static double RectangularIntegration(double DeltaT, double Rate) {
			return Rate * DeltaT;
		}

		public static Vector3D RectangularIntegration(double DeltaT, Vector3D Rate) {
			return Rate * DeltaT;
		}

		/// <summary>Trapezoid step: the change over DeltaT from the mean of the new and the old rate.</summary>
		public static double AdamsIntegration(double DeltaT, double NewRate, double OldRate) {
			return 0.5 * (NewRate + OldRate) * DeltaT;
		}

		public static Vector3D AdamsIntegration(double DeltaT, Vector3D NewRate, Vector3D OldRate) {
			return (NewRate + OldRate) * (0.5 * DeltaT);
		}
	}
}
