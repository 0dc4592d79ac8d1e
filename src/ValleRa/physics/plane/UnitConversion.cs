/*
 * Holds unit-conversion factors and looks up, by unit name, the factor that turns a value into
 * metres, metres per second or radians. Each nested static class holds constants named "toX",
 * meaning multiply a value in the class's unit by it to get unit X. GetStandardUnit scans two
 * parallel static arrays, one of names and one of factors, and returns the factor paired with the
 * first matching name. No state changes after type initialisation.
 */
using System;
using UnityEngine;

namespace ValleRa.Physics
{
	public static class UnitConversion
	{
		/// <summary>
		/// Each name's position must match the factor at the same position in standardConvList.
		/// Both arrays hold 12 entries, and "Feet" and "ft" are two names for the same factor.
		/// </summary>
		static readonly string[] standardUnitList = new string[]
		{
			"Feet",
			"ft",
			"Yards",
			"Miles",
			"NM",
			"KM",
			"FPS",
			"KMPH",
			"MPH",
			"KNOTS",
			"FPM",
			"DEG"
		};

		/// <summary>
		/// Must stay in step with standardUnitList: a name added there without a factor at the same
		/// index would index past this array's end. The FPM entry is feet per minute to metres per
		/// second: 0.3048 / 60 = 0.00508.
		/// </summary>
		static readonly double[] standardConvList = new double[]
		{
			Feet.toMeters,
			Feet.toMeters,
			Yards.toMeters,
			Miles.toMeters,
			NM.toMeters,
			KM.toMeters,
			FPS.toMPS,
			KMPH.toMPS,
			MPH.toMPS,
			Knots.toMPS,
			0.00508,
			Degrees.toRadians
		};

		//-------------------------------------------------------------------------
		public static double GetStandardUnit(string UnitName)
		{
			// Linear scan in array order, so if a name matched two entries, the earlier one would
			// win.
			for (int i = 0; i < standardUnitList.Length; ++i)
			{
				if (StringUtil.Equal(UnitName, standardUnitList[i], false))
				{
					// Example: "KM" sits at index 5, so the result is KM.toMeters = 1000.0, and 3
					// KM times it gives 3000 m.
					return standardConvList[i];
				}
			}

			// An unknown or unmatched name gives a factor of 1.0, so the value passes through
			// unscaled rather than failing.
			return 1.0;
		}

		//-------------------------------------------------------------------------
		public static class Degrees
		{
			/// <summary>
			/// About 0.0174533, so 90 degrees times it gives PI/2.
			/// </summary>
			public const double toRadians = System.Math.PI / 180.0;
		}

		//-------------------------------------------------------------------------
		public static class FPS
		{
			/// <summary>
			/// Feet per second to metres per second uses the same factor as feet to metres, because
			/// the time unit is unchanged on both sides.
			/// </summary>
			public const double toMPS = Feet.toMeters;
			public const double toKMPH = 1.09728;
			public const double toMPH = 0.681818;
			public const double toKnots = 0.592484;
		}

		//-------------------------------------------------------------------------
		public static class Feet
		{
			public const double toMeters = 0.3048;
			/// <summary>
			/// One third, since a yard is three feet (see Yards.toFeet).
			/// </summary>
			public const double toYards = 0.33333333333333337;
			public const double toMiles = 0.0001893939393939394;
			public const double toNM = 0.00016457883369330455;
			public const double toKM = 0.0003048;
		}

		//-------------------------------------------------------------------------
		public static class HP
		{
			public const double toWatt = 745.6999;
		}

		//-------------------------------------------------------------------------
		public static class KG
		{
			public const double toLB = 2.204623;
			public const double toSlug = 0.068522;
		}

		//-------------------------------------------------------------------------
		public static class KM
		{
			public const double toMeters = 1000.0;
			/// <summary>
			/// The reciprocal of Feet.toKM: 1 / 0.0003048 = 3280.8398...
			/// </summary>
			public const double toFeet = 3280.839895013123;
			public const double toYards = 1093.6132983377079;
			public const double toMiles = 0.621371192237334;
			public const double toNM = 0.5399568034557235;
		}

		//-------------------------------------------------------------------------
		public static class KMPH
		{
			public const double toMPS = 0.277778;
			public const double toFPS = 0.911344;
			public const double toMPH = 0.621371;
			public const double toKnots = 0.539957;
		}

		//-------------------------------------------------------------------------
		public static class Knots
		{
			public const double toMPS = 0.514444;
			public const double toFPS = 1.687808;
			public const double toKMPH = 1.851998;
			public const double toKnots = 1.150778;
		}

		//-------------------------------------------------------------------------
		public static class LB
		{
			public const double toKG = 0.453592;
			public const double toSlug = 0.031081;
		}

		//-------------------------------------------------------------------------
		public static class LBf
		{
			public const double toN = 4.448222;
		}

		//-------------------------------------------------------------------------
		public static class MPH
		{
			public const double toMPS = 0.447027;
			public const double toFPS = 1.466667;
			public const double toKMPH = 1.609344;
			public const double toKnots = 0.868977;
		}

		//-------------------------------------------------------------------------
		public static class MPH2
		{
			public const double toG = 0.1019716;
		}

		//-------------------------------------------------------------------------
		public static class MPS
		{
			public const double toFPS = 3.280839895013123;
			public const double toKMPH = 3.6;
			public const double toMPH = 2.236936;
			public const double toKnots = 1.9426801;
		}

		//-------------------------------------------------------------------------
		public static class Meters
		{
			public const double toFeet = 3.280839895013123;
			public const double toYards = 1.0936132983377078;
			public const double toMiles = 0.0006213711922373339;
			public const double toNM = 0.0005399568034557236;
			public const double toKM = 0.001;
		}

		//-------------------------------------------------------------------------
		public static class Miles
		{
			public const double toMeters = 1609.344;
			/// <summary>
			/// Consistent with the metre factors: 5280 * 0.3048 = 1609.344, which equals
			/// Miles.toMeters.
			/// </summary>
			public const double toFeet = 5280.0;
			public const double toYards = 1760.0;
			public const double toNM = 0.8689762419006479;
			public const double toKM = 1.609344;
		}

		//-------------------------------------------------------------------------
		public static class N
		{
			public const double toLbf = 0.224808924;
		}

		//-------------------------------------------------------------------------
		public static class NM
		{
			public const double toMeters = 1852.0;
			public const double toFeet = 6076.115485564304;
			public const double toYards = 2025.3718285214347;
			public const double toMiles = 1.1507794480235425;
			public const double toKM = 1.852;
		}

		//-------------------------------------------------------------------------
		public static class Radians
		{
			/// <summary>
			/// Inverse of Degrees.toRadians, so multiplying by both returns the original value up
			/// to floating-point rounding.
			/// </summary>
			public const double toDegrees = 180.0 / System.Math.PI;
		}

		//-------------------------------------------------------------------------
		public static class Slug
		{
			public const double toKG = 14.593903;
			public const double toLB = 32.174113;
		}

		//-------------------------------------------------------------------------
		public static class Watt
		{
			public const double toHP = 0.001341022;
		}

		//-------------------------------------------------------------------------
		public static class Yards
		{
			public const double toMeters = 0.9144;
			public const double toFeet = 3.0;
			public const double toMiles = 0.0005681818181818182;
			public const double toNM = 0.0004937365010799136;
			public const double toKM = 0.0009144;
		}
	}
}
