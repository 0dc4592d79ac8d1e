using System;

namespace ValleRa.Environment
{
	/// <summary>International standard atmosphere: troposphere to 11 km, isothermal above. Altitudes in metres.</summary>
	public static class Atmosphere
	{
		private const double seaLevelDensity = 1.225;
		private const double seaLevelTemperature = 288.15;
		private const double lapseRate = 0.0065;
		private const double tropopause = 11000.0;
		private const double gasConstant = 287.053;
		private const double heatRatio = 1.4;
		private const double gravity = 9.80665;

		private static double currentDensity;
		private static double currentSpeedOfSound;

		static Atmosphere() {
			ClearCurrentAltitude();
		}

		private static double GetTemperature(double altitude) {
			return seaLevelTemperature - lapseRate * System.Math.Min(altitude, tropopause);
		}

		public static double GetDensity(double altitude) {
			double exponent = gravity / (lapseRate * gasConstant) - 1.0;
			double ratio = System.Math.Pow(GetTemperature(altitude) / seaLevelTemperature, exponent);
			if (altitude > tropopause) {
				ratio *= System.Math.Exp(-(altitude - tropopause) * gravity / (gasConstant * GetTemperature(tropopause)));
			}
			return seaLevelDensity * ratio;
		}

		public static double GetSpeedOfSound(double altitude) {
			return System.Math.Sqrt(heatRatio * gasConstant * GetTemperature(altitude));
		}

		public static double GetSqrtDensityRatio(double altitude) {
			return System.Math.Sqrt(GetDensity(altitude) / seaLevelDensity);
		}

		/// <summary>Computes the values at this altitude once, for the GetCurrent calls that follow.</summary>
		public static void SetCurrentAltitude(double altitude) {
			currentDensity = GetDensity(altitude);
			currentSpeedOfSound = GetSpeedOfSound(altitude);
		}

		/// <summary>Returns the current values to sea level.</summary>
		public static void ClearCurrentAltitude() {
			SetCurrentAltitude(0.0);
		}

		public static double GetCurrentDensity() {
			return currentDensity;
		}

		public static double GetCurrentDensityRatio() {
			return currentDensity / seaLevelDensity;
		}

		public static double GetCurrentSqrtDensityRatio() {
			return System.Math.Sqrt(currentDensity / seaLevelDensity);
		}

		public static double GetCurrentSpeedOfSound() {
			return currentSpeedOfSound;
		}

		public static double GetCurrentInvSpeedOfSound() {
			return 1.0 / currentSpeedOfSound;
		}
	}
}
