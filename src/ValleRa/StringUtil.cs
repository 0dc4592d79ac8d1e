using System;

namespace ValleRa
{
	public static class StringUtil
	{
		/// <summary>True when both strings are equal, ignoring case when IgnoreCase is set; a null string equals only null.</summary>
		public static bool Equal(string A, string B, bool IgnoreCase)
		{
			return String.Equals(A, B, IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
		}
	}
}
