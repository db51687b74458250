// Stand-in for the Unity engine: time, input that the host sets, the application calls,
// PlayerPrefs kept in a file, JsonUtility through System.Text.Json, and Debug.Log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// A fixed sixtieth of a second that any code can overwrite, unlike Unity's read-only
        /// deltaTime, which is measured each frame.
        /// </summary>
        public static float deltaTime = 1f / 60;
        public static float time { get; internal set; }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static bool mouseDown, mouseUp;
        public static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
        /// <summary>
        /// Only button 0 is ever reported here; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }

        /// <summary>For the host: input that holds for the next frame.</summary>
        public static void PressKey(KeyCode key) { keysDown.Add(key); }
        public static void PressMouse(Vector3 position) { mousePosition = position; mouseDown = true; }
        public static void ReleaseMouse(Vector3 position) { mousePosition = position; mouseUp = true; }

        internal static void Clear()
        {
            keysDown.Clear();
            mouseDown = mouseUp = false;
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static void LoadLevel(string name) { Engine.RequestScene(name); }
        public static void LoadLevel(int index) { Engine.RequestScene(index); }
        /// <summary>
        /// Only prints the link, unlike Unity, which opens it in the system browser.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("[OpenURL] " + url); }
        public static void Quit() { Engine.QuitRequested = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine("[Log] " + message); }
    }

    /// <summary>Kept in a JSON file: $PLAYERPREFS_PATH, or playerprefs.json in the user's data folder.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string path
        {
            get
            {
                return Environment.GetEnvironmentVariable("PLAYERPREFS_PATH") ?? Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "maze-puzzle", "playerprefs.json");
            }
        }

        static Dictionary<string, string> all
        {
            get
            {
                if (values == null)
                    values = File.Exists(path)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        internal static void Forget() { values = null; }

        public static bool HasKey(string key) { return all.ContainsKey(key); }
        public static string GetString(string key) { return all.TryGetValue(key, out var v) ? v : ""; }
        public static void SetString(string key, string value) { all[key] = value; }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, JsonSerializer.Serialize(all));
        }
    }

    /// <summary>Public fields only, and no Dictionary fields, as Unity's serializer.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            TypeInfoResolver = new DefaultJsonTypeInfoResolver
            {
                Modifiers =
                {
                    info =>
                    {
                        if (info.Kind != JsonTypeInfoKind.Object) return;
                        for (int i = info.Properties.Count - 1; i >= 0; i--)
                            if (typeof(IDictionary).IsAssignableFrom(info.Properties[i].PropertyType)
                                || !(info.Properties[i].AttributeProvider is System.Reflection.FieldInfo))
                                info.Properties.RemoveAt(i);
                    }
                }
            }
        };

        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }
}
