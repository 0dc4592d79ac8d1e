using System;
using System.Text;

namespace ValleRa
{
	/// <summary>The cipher of the stored profile and lists: the text's bytes mixed with the key's, as Base64.</summary>
	public class a1m5bse3
	{
		/// <summary>Enciphers the text with the key; empty in, empty out.</summary>
		public static string egkdyur4(string text, string key)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			return Convert.ToBase64String(Mix(Encoding.UTF8.GetBytes(text), key));
		}

		/// <summary>Deciphers what egkdyur4 made with the same key; empty for empty or malformed input.</summary>
		public static string frdnm2ls(string text, string key)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			try
			{
				return Encoding.UTF8.GetString(Mix(Convert.FromBase64String(text), key));
			}
			catch (FormatException)
			{
				return string.Empty;
			}
		}

		private static byte[] Mix(byte[] data, string key)
		{
			byte[] _nkey = Encoding.UTF8.GetBytes(key);
			for (int _ni = 0; _ni < data.Length; _ni++)
			{
				data[_ni] ^= (byte)(_nkey[_ni % _nkey.Length] + _ni);
			}
			return data;
		}
	}
}
