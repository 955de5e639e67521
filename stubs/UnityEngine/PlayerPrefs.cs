// Stand-in for Unity's engine API (UnityEngine.PlayerPrefs): keys kept in one file, PlayerPrefs.txt, under
// Application.persistentDataPath; read on first use (and when that folder changes), written on each change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> sKeys;
		static string sLoadedFrom;

		// For PlayerLoop.Reset: read the file again on next use.
		internal static void Forget() { sKeys = null; }

		/// <summary>
		/// Unity keeps these keys in a platform store, such as the Windows registry, rather than in
		/// a file under persistentDataPath.
		/// </summary>
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		// One key a line: kind (i, f, s), tab, key, tab, value; tabs, newlines and backslashes escaped.
		static Dictionary<string, object> Keys
		{
			get
			{
				if (sKeys != null && sLoadedFrom == Application.persistentDataPath) return sKeys;
				sKeys = new Dictionary<string, object>();
				sLoadedFrom = Application.persistentDataPath;
				if (!File.Exists(FilePath)) return sKeys;
				foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
				{
					string[] p = line.Split('\t');
					if (p.Length != 3) continue;
					string key = Unescape(p[1]), value = Unescape(p[2]);
					if (p[0] == "i") sKeys[key] = int.Parse(value, CultureInfo.InvariantCulture);
					else if (p[0] == "f") sKeys[key] = float.Parse(value, CultureInfo.InvariantCulture);
					else sKeys[key] = value;
				}
				return sKeys;
			}
		}

		public static void Save()
		{
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Keys)
			{
				string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string value = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture)
					: Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
				sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length)
				{
					char n = s[++i];
					sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
				}
				else sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each set writes the whole file at once, while Unity keeps changes in memory until Save
		/// is called or the application quits.
		/// </summary>
		public static void SetInt(string key, int value) { Keys[key] = value; Save(); }

		public static void SetFloat(string key, float value) { Keys[key] = value; Save(); }

		public static void SetString(string key, string value) { Keys[key] = value; Save(); }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return Keys.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key)
		{
			object v;
			return Keys.TryGetValue(key, out v) && v is float ? (float)v : 0f;
		}

		public static string GetString(string key) { return GetString(key, ""); }

		public static string GetString(string key, string defaultValue)
		{
			object v;
			return Keys.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
		}

		/// <summary>
		/// Deleting also writes the file at once, where Unity waits for Save or quit.
		/// </summary>
		public static void DeleteKey(string key) { Keys.Remove(key); Save(); }

		public static void DeleteAll() { Keys.Clear(); Save(); }
	}
}
