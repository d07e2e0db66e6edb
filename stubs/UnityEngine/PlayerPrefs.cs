// Stand-in for Unity's PlayerPrefs: values kept in memory, written by Save() to PlayerPrefs.json in the
// working folder as plain JSON, and read back from there at the next start.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		/// <summary>
		/// Ints, floats and strings sit in separate maps here, so one key can hold a value of each
		/// type at once; in Unity a key holds one value.
		/// </summary>
		class Store
		{
			public Dictionary<string, int> Int { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Float { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> String { get; set; } = new Dictionary<string, string>();
		}

		const string FileName = "PlayerPrefs.json";
		static Store store = Load();

		static Store Load() =>
			File.Exists(FileName) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FileName)) : new Store();

		public static int GetInt(string key, int defaultValue = 0) => store.Int.TryGetValue(key, out int v) ? v : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => store.Float.TryGetValue(key, out float v) ? v : defaultValue;
		public static string GetString(string key, string defaultValue = "") => store.String.TryGetValue(key, out string v) ? v : defaultValue;

		public static void SetInt(string key, int value) => store.Int[key] = value;
		public static void SetFloat(string key, float value) => store.Float[key] = value;
		public static void SetString(string key, string value) => store.String[key] = value ?? "";

		public static void DeleteAll() => store = new Store();

		public static void Save() =>
			File.WriteAllText(FileName, JsonSerializer.Serialize(store, new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
	}
}
