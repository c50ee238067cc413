// Stand-in for UnityEngine.PlayerPrefs: kept in a JSON file in the player's data folder (PLAYER_DATA, by default
// ./PlayerData), read at the first access and written by Save().
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        public static string FilePath
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("PLAYER_DATA") ?? "PlayerData", "PlayerPrefs.json"); }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath) ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(FilePath)) : new Dictionary<string, object>();
                return values;
            }
        }

        /// <summary>Forgets what was read, so the next access reads the file again (a new player process).</summary>
        public static void Reload() { values = null; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static int GetInt(string key) { return Values.TryGetValue(key, out object v) && v is long l ? (int)l : 0; }
        public static void SetInt(string key, int value) { Values[key] = (long)value; }
        public static string GetString(string key) { return Values.TryGetValue(key, out object v) && v is string s ? s : ""; }
        public static void SetString(string key, string value) { Values[key] = value; }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values, Formatting.Indented));
        }
    }
}
