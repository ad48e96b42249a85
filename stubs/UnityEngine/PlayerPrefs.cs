/*
 * Stand-in for the Unity engine, written for this project: PlayerPrefs, kept in a JSON file
 * between runs as on a device. Setting path loads that file (or starts empty); every change and
 * every Save writes it back. A null path keeps the values in memory only.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		public static string path {
			get { return file; }
			set {
				file = value;
				values.Clear();
				if (file != null && File.Exists(file)) {
					Read();
				}
			}
		}

		public static int GetInt(string key, int defaultValue = 0) {
			return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}

		public static void SetInt(string key, int value) {
			Set(key, value);
		}

		public static float GetFloat(string key, float defaultValue = 0f) {
			return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		}

		public static void SetFloat(string key, float value) {
			Set(key, value);
		}

		public static string GetString(string key, string defaultValue = "") {
			return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		}

		public static void SetString(string key, string value) {
			Set(key, value ?? "");
		}

		public static bool HasKey(string key) {
			return values.ContainsKey(key);
		}

		public static void DeleteKey(string key) {
			values.Remove(key);
			Write();
		}

		public static void DeleteAll() {
			values.Clear();
			Write();
		}

		public static void Save() {
			Write();
		}

		static void Set(string key, object value) {
			values[key] = value;
			Write();
		}

		// Each key maps to an object with one member, "int", "float" or "string", holding its value.
		static void Read() {
			using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file));
			foreach (JsonProperty entry in doc.RootElement.EnumerateObject()) {
				if (entry.Value.TryGetProperty("int", out JsonElement i)) {
					values[entry.Name] = i.GetInt32();
				} else if (entry.Value.TryGetProperty("float", out JsonElement f)) {
					values[entry.Name] = f.GetSingle();
				} else if (entry.Value.TryGetProperty("string", out JsonElement s)) {
					values[entry.Name] = s.GetString();
				}
			}
		}

		static void Write() {
			if (file == null) {
				return;
			}
			string folder = Path.GetDirectoryName(Path.GetFullPath(file));
			Directory.CreateDirectory(folder);
			using FileStream stream = File.Create(file);
			using Utf8JsonWriter writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true });
			writer.WriteStartObject();
			foreach (KeyValuePair<string, object> pair in values) {
				writer.WriteStartObject(pair.Key);
				switch (pair.Value) {
					case int i:
						writer.WriteNumber("int", i);
						break;
					case float f:
						writer.WriteNumber("float", f);
						break;
					default:
						writer.WriteString("string", (string)pair.Value);
						break;
				}
				writer.WriteEndObject();
			}
			writer.WriteEndObject();
		}
	}
}
