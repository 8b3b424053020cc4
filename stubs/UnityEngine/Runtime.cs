// Stand-in for UnityEngine's runtime services: Time, Screen, Application, Debug, PlayerPrefs (a JSON file under
// persistentDataPath), Input (nothing pressed), and the attributes the game's classes carry.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine {
    public static class Time {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>
        /// Returns the raw deltaTime, with none of Unity's smoothing.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static int frameCount { get; internal set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float dt) {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
        }

        internal static void Reset() {
            time = deltaTime = unscaledDeltaTime = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }

    public static class Screen {
        /// <summary>
        /// A fixed portrait size of 1080 by 1920, whatever the display; Unity reports the actual
        /// screen.
        /// </summary>
        public static int width { get { return 1080; } }
        public static int height { get { return 1920; } }
        public static float dpi { get { return 0f; } }
        public static Rect safeArea { get { return new Rect(0, 0, width, height); } }
    }

    public enum RuntimePlatform { OSXPlayer, IPhonePlayer, Android }

    public static class Application {
        internal static string persistentPath;
        public static string persistentDataPath {
            get { return persistentPath ?? Path.Combine(Directory.GetCurrentDirectory(), "save"); }
        }
        public static string identifier { get; } = "com.example.idle";
        /// <summary>
        /// Always Android, so platform-dependent code takes its Android branch.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// Only logs the link; Unity opens it.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        public static void Quit() {
            Debug.Log("Application.Quit");
            // Sets a flag for the host instead of closing the application.
            EngineHost.QuitRequested = true;
        }
    }

    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug {
        internal static void Write(LogType type, object message) {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine((type == LogType.Log ? "[Log] " : "[" + type + "] ") + text);
            EngineHost.RaiseLog(type, text);
        }

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
    }

    public static class PlayerPrefs {
        static Dictionary<string, object> _values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, object> Values {
            get {
                if (_values == null) {
                    _values = File.Exists(FilePath)
                        ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, object>()
                        : new Dictionary<string, object>();
                }
                return _values;
            }
        }

        internal static void Reset() { _values = null; }

        public static int GetInt(string key, int defaultValue = 0) {
            return Values.TryGetValue(key, out var v) && v is long l ? (int)l : defaultValue;
        }

        public static void SetInt(string key, int value) {
            // Each SetInt writes the file at once, whereas Unity defers writing until Save or
            // quitting.
            Values[key] = (long)value;
            Save();
        }

        public static void Save() {
            if (_values == null) return;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(_values));
        }
    }

    public enum KeyCode { Space = 32, Escape = 27 }

    public static class Input {
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool GetKeyDown(KeyCode key) { return false; }
    }

    public enum RuntimeInitializeLoadType { AfterSceneLoad, BeforeSceneLoad }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute {
        internal readonly Type type;
        public RequireComponent(Type requiredComponent) { type = requiredComponent; }
    }

    public sealed class CreateAssetMenuAttribute : Attribute {
        public string menuName { get; set; }
    }

    public sealed class AddComponentMenu : Attribute {
        public AddComponentMenu(string menuName) { }
    }

    public sealed class HeaderAttribute : Attribute {
        public HeaderAttribute(string header) { }
    }

    public sealed class ExecuteInEditMode : Attribute { }

    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute {
        public RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType) { }
    }
}
