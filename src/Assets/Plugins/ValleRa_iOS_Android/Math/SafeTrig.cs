using System;

namespace ValleRa.Math
{
	/// <summary>Avoid any exception for any arc-function with very close numbers around -1.0 or 1.0.</summary>
	/// <remarks>SafeTrig methods did not verify input values like 1.23 for each correct math use.</remarks>
	public static class SafeTrig
	{
		/// <summary>Returns the angle from Atan2(y, x). The angle is expressed in radians.</summary>
		public static double Atan2(double y, double x) {
			// When both inputs are zero or ±Epsilon, or both are NaN, the direction is undefined
			// and 0 is returned.
			if ( System.Math.Abs(x) > double.Epsilon || System.Math.Abs(y) > double.Epsilon ) {
				return System.Math.Atan2(y, x);
			}
			return 0.0;
		}

		/// <summary>Returns the angle that its sine value is Sin.</summary>
		public static double Asin(double Sin) {
			double num = 1.0;
			// Inputs slightly past ±1 from rounding clamp to ±pi/2 instead of giving NaN from
			// Math.Asin.
			if (Sin >= num) {
				return Angle.halfPi;
			}
			if (Sin <= -num) {
				return -Angle.halfPi;
			}
			return System.Math.Asin(Sin);
		}

		/////////////////////////////////////////minor math for unity 3D

		/// <summary>Returns the angle from Atan2(y, x). The angle is expressed in radians.</summary>
		public static float Atan2(float y, float x) {
			// Same rule as the double overload, using float.Epsilon.
			if ( System.Math.Abs(x) > float.Epsilon || System.Math.Abs(y) > float.Epsilon ) {
				return (float)System.Math.Atan2(y, x);
			}
			return 0.0f;
		}

		/// <summary>Returns the angle that its sine value is Sin.</summary>
		public static float Asin(float Sin) {
			float num = 1.0f;
			if (Sin >= num) {
				return (float)Angle.halfPi;
			}
			if (Sin <= -num) {
				return -(float)Angle.halfPi;
			}
			return (float)System.Math.Asin(Sin);
		}

	}
}
