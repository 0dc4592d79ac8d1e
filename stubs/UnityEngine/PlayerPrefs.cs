// Stand-in for the Unity engine's UnityEngine.PlayerPrefs (the game's stored settings): kept in memory for the process; only what the project's code calls.
// The host may read them from a file and write them back (ReadFile, WriteFile), as the device keeps them between runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static float GetFloat(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : 0f;
		}

		public static string GetString(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is string ? (string)value : string.Empty;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void Save()
		{
		}

		public static void ReadFile(string path)
		{
			values.Clear();
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					string[] fields = line.Split('\t');
					string text = Uri.UnescapeDataString(fields[2]);
					values[Uri.UnescapeDataString(fields[0])] = fields[1] == "int" ? int.Parse(text, CultureInfo.InvariantCulture)
						: fields[1] == "float" ? (object)float.Parse(text, CultureInfo.InvariantCulture) : text;
				}
			}
		}

		public static void WriteFile(string path)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> entry in values)
			{
				string type = entry.Value is int ? "int" : entry.Value is float ? "float" : "string";
				lines.Add(Uri.EscapeDataString(entry.Key) + "\t" + type + "\t" + Uri.EscapeDataString(Convert.ToString(entry.Value, CultureInfo.InvariantCulture)));
			}
			File.WriteAllLines(path, lines);
		}
	}
}
