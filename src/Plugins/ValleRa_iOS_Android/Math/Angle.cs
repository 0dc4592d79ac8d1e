using System;

namespace ValleRa.Math
{
/// <summary>General angle methods.</summary>
public static class Angle
{
	/// <summary>PI in double[pi: 3.141592653589793].</summary>
	public const double pi = System.Math.PI;
	/// <summary>Half PI in double.</summary>
	public const double halfPi = System.Math.PI / 2;
	/// <summary>Two times PI in double.</summary>
	public const double twoPi = 2 * System.Math.PI;
	/// <summary>Total degree in double.</summary>
	public const double deg360 = 360;
	/// <summary>A half degree in double.</summary>
	public const double deg180 = 180;
	/// <summary>Angle value change factor from rad to degree.</summary>
	public const double rad2Deg = 180 / System.Math.PI;
	/// <summary>Angle value change factor from degree to rad.</summary>
	public const double deg2Rad = System.Math.PI / 180;

	/// <summary>Ensure a degree value. Adjust the degree into the valid range.</summary>
	/// <param name="deg">A value in degree.</param>
	/// <returns>A valid value in degree (0 =&lt; the result &lt; 360)</returns>
	public static double CheckDeg(double deg)
	{
		// Values already in [0, 360) return unchanged; NaN falls through and comes back as NaN.
		if ( deg >= 0.0 && deg < deg360 ) {
			return deg;
		}
		double num;
		if (deg > 0.0) {
			num = deg;
			// Each pass removes one full turn, so time grows with |deg|; e.g. 725 gives 5 and -30
			// gives 330.
			while (num >= deg360) {
				num -= deg360;
			}
		} else {
			num = deg;
			while (num < 0.0) {
				num += deg360;
			}
		}
		return num;
	}

	/// <summary>Ensure an angle value. Adjust an angle into the valid range.</summary>
	/// <param name="rad">A value in rad.</param>
	/// <returns>A valid value in rad (0 =&lt; the result &lt; 2 pi)</returns>
	public static double CheckRad(double rad) {
		if ( rad >= 0.0 && rad < twoPi ) {
			return rad;
		}
		double num;
		if (rad > 0.0) {
			num = rad;
			// Same reduction per 2 pi; e.g. -1 rad gives about 5.283.
			while (num >= twoPi) {
				num -= twoPi;
			}
		} else {
			num = rad;
			while (num < 0.0) {
				num += twoPi;
			}
		}
		return num;
	}

	/// <summary>Ensures it is within [-pi, pi] interval.</summary>
	/// <param name="rad">The angle value in rad.</param>
	/// <returns>The value of the angle in Rad that can equal anything</returns>
	public static double Normalize(double rad) {
		// Both ends are kept, so pi and -pi each return unchanged.
		if ( rad >= -pi && rad <= pi ) {
			return rad;
		}
		double num;
		if (rad > 0.0) {
			num = rad;
			// Large positives end in (-pi, pi] and large negatives in [-pi, pi); e.g. 4 gives
			// about -2.283.
			while (num > pi) {
				num -= twoPi;
			}
		} else {
			num = rad;
			while (num < -pi) {
				num += twoPi;
			}
		}
		return num;		
	}

	/// <summary>Ensures it is within [-180, 180] interval.</summary>
	/// <param name="deg">The angle value in degree.</param>
	/// <returns>The value of the angle in Degree that can equal anything</returns>
	public static double NormalizeDeg(double deg) {
		if ( deg >= -deg180 && deg <= deg180 ) {
			return deg;
		}
		double num;
		if (deg > 0.0) {
			num = deg;
			// E.g. 190 gives -170, -190 gives 170 and 540 gives 180.
			while (num > deg180) {
				num -= deg360;
			}
		} else {
			num = deg;
			while (num < -deg180) {
				num += deg360;
			}
		}
		return num;		
	}

	/// <summary>Normalize with a center.</summary>
	/// <param name="rad">The angle in rad</param>
	/// <param name="center">The center in rad</param>
	/// <returns>The result value of the angle in Rad</returns>
	public static double Normalize(double rad, double center) {
		// The result lies within pi of center; e.g. rad -3 with center pi gives about 3.283, which
		// is -3 + 2 pi.
		return Normalize(rad - center)+center;
	}
}
}
