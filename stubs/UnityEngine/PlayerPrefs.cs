// Stand-in for the Unity engine's PlayerPrefs: whole numbers by key, kept in the text file
// PlayerPrefs.txt in the working folder, so progress survives a restart as on a phone.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        /// <summary>Host hook: every saved key and value.</summary>
        public static IReadOnlyDictionary<string, int> All => Values;

        static Dictionary<string, int> Values => values ??= File.Exists(FileName)
            ? File.ReadAllLines(FileName).Select(line => line.Split('=')).ToDictionary(kv => kv[0], kv => int.Parse(kv[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Save();
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        static void Save()
        {
            File.WriteAllLines(FileName, Values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }
}
