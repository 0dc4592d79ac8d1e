using System;

namespace ValleRa.Math
{
	public static class Random
	{
		private static readonly System.Random source = new System.Random();

		/// <summary>A value in [0, Max).</summary>
		public static double GetRandom(double Max) {
			return source.NextDouble() * Max;
		}

		/// <summary>A value in [0, Max); 0 when Max is not positive.</summary>
		public static int GetRandom(int Max) {
			return Max > 0 ? source.Next(Max) : 0;
		}

		/// <summary>True with the given chance in percent.</summary>
		public static bool CheckChance(double Percent) {
			return GetRandom(100.0) < Percent;
		}

		/// <summary>A vector with each component in [-Scale, Scale).</summary>
		public static Vector3D GetRandomVector(double Scale) {
			return new Vector3D(GetRandom(2.0 * Scale) - Scale, GetRandom(2.0 * Scale) - Scale, GetRandom(2.0 * Scale) - Scale);
		}
	}
}
