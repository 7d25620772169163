// Stand-in for the engine's static services (Application, Debug, Input, Time, Screen, PlayerPrefs,
// Resources, JsonUtility, SystemInfo, Handheld). The device is this machine: output goes to standard
// output, PlayerPrefs to a file in the data folder, resources to PNG files beside the program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXPlayer, WindowsPlayer, IPhonePlayer, Android, LinuxPlayer }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian,
        Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified,
        ChineseTraditional, Unknown
    }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static RuntimePlatform platform { get; private set; } = RuntimePlatform.LinuxPlayer;
        public static SystemLanguage systemLanguage { get; private set; } = MachineLanguage();
        public static string persistentDataPath { get; private set; } = DefaultDataPath();

        // The machine stands in for a connected device.
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL: " + url); }

        internal static void Configure(string dataPath, RuntimePlatform runtimePlatform, SystemLanguage language)
        {
            persistentDataPath = string.IsNullOrEmpty(dataPath) ? DefaultDataPath() : Path.GetFullPath(dataPath);
            Directory.CreateDirectory(persistentDataPath);
            platform = runtimePlatform;
            systemLanguage = language;
        }

        public static string DefaultDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Gravity");
        }

        /// <summary>The language of the machine's culture, English where the engine has no such value.</summary>
        public static SystemLanguage MachineLanguage()
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            if (culture.Name.StartsWith("zh", StringComparison.Ordinal))
            {
                return culture.Name.Contains("Hant") || culture.Name.EndsWith("TW") || culture.Name.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
            }
            while (!culture.IsNeutralCulture && culture.Parent != CultureInfo.InvariantCulture) culture = culture.Parent;
            return Enum.TryParse(culture.EnglishName, out SystemLanguage language) ? language : SystemLanguage.English;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }

        public static void LogException(Exception e)
        {
            string[] trace = (e.StackTrace ?? "").Split('\n');
            Console.WriteLine(e.GetType().Name + ": " + e.Message + (trace[0].Length > 0 ? "\n" + trace[0].TrimEnd() : ""));
        }
    }

    public static class Input
    {
        internal static bool held;
        internal static int downFrame = -1;
        internal static int upFrame = -1;

        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && downFrame == StandIn.frame; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && upFrame == StandIn.frame; }
    }

    public static class Time
    {
        public static float deltaTime { get { return 1f / 60f; } }
    }

    public static class Screen
    {
        public static int width { get { return 1080; } }
        public static int height { get { return 2160; } }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
    }

    public static class Handheld
    {
        public static void Vibrate() { Console.WriteLine("Handheld.Vibrate"); }
    }

    /// <summary>Kept in playerprefs.json in the data folder, written on every change.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }

        internal static void Load()
        {
            values = File.Exists(FilePath)
                ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath))
                : new Dictionary<string, int>();
        }

        static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
        }

        public static bool HasKey(string key) { return values.ContainsKey(key); }

        public static int GetInt(string key) { return values.TryGetValue(key, out int v) ? v : 0; }

        public static void SetInt(string key, int value) { values[key] = value; Save(); }

        public static void DeleteKey(string key)
        {
            if (values.Remove(key)) Save();
        }
    }

    public static class Resources
    {
        /// <summary>A sprite from Resources/PATH.png beside the program, sized at 100 pixels a unit; null if absent.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
            if (systemTypeInstance != typeof(Sprite) || !File.Exists(file)) return null;
            byte[] header = new byte[24];
            using (FileStream s = File.OpenRead(file)) s.ReadExactly(header, 0, 24);
            int width = (header[16] << 24) | (header[17] << 16) | (header[18] << 8) | header[19];
            int height = (header[20] << 24) | (header[21] << 16) | (header[22] << 8) | header[23];
            return new Sprite(path, width / 100f, height / 100f);
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }

        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            object read = JsonSerializer.Deserialize(json, objectToOverwrite.GetType(), options);
            foreach (FieldInfo f in objectToOverwrite.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                f.SetValue(objectToOverwrite, f.GetValue(read));
            }
        }
    }
}
