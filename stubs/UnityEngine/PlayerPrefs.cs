// Stand-in for Unity's engine (UnityEngine.PlayerPrefs): not Unity's code. A key store kept in a
// file, so a saved game survives a restart; ints, floats and strings are kept apart as Unity does.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string[]> store;
		static string file;
		static bool dirty;

		/// <summary>The file the keys are kept in; setting it reads that file.</summary>
		public static string path
		{
			get { return file; }
			set
			{
				file = value;
				store = File.Exists(value) ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(value)) : new Dictionary<string, string[]>();
				dirty = false;
			}
		}

		static string Get(string key, string type)
		{
			return store.TryGetValue(key, out string[] v) && v[0] == type ? v[1] : null;
		}

		static void Set(string key, string type, string value)
		{
			store[key] = new[] { type, value };
			dirty = true;
		}

		public static int GetInt(string key)
		{
			string v = Get(key, "int");
			return v == null ? 0 : int.Parse(v, CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			string v = Get(key, "float");
			return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture);
		}

		public static string GetString(string key)
		{
			return Get(key, "string") ?? "";
		}

		public static void SetInt(string key, int value)
		{
			Set(key, "int", value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, "float", value.ToString("R", CultureInfo.InvariantCulture));
		}

		public static void SetString(string key, string value)
		{
			Set(key, "string", value);
		}

		public static void DeleteAll()
		{
			store.Clear();
			dirty = true;
		}

		/// <summary>Writes the keys to the file; the engine does it at the end of each frame.</summary>
		public static void Save()
		{
			if (!dirty)
				return;
			File.WriteAllText(file, JsonSerializer.Serialize(store));
			dirty = false;
		}
	}
}
