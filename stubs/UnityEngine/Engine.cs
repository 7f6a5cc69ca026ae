// Plain stand-in for the Unity player's frame loop: each frame runs Start once before a
// component's first Update, then Update, coroutines and Invoke, then LateUpdate on every active
// component, and advances Time. As in the Unity player, what a component throws is logged and the
// frame goes on (Component.Message).
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        public static void RunFrame()
        {
            // Start runs before any Update of the frame, also for what another Start added.
            MonoBehaviour[] pending;
            while ((pending = Live().Where(mb => !mb.m_Started && Runs(mb)).ToArray()).Length > 0)
                foreach (MonoBehaviour mb in pending)
                    if (!mb.m_Started && Runs(mb)) { mb.m_Started = true; mb.Message("Start"); }
            foreach (MonoBehaviour mb in Live())
            {
                if (!mb.m_Started || !Runs(mb)) continue;
                mb.Message("Update");
                if (!mb.m_Destroyed) mb.Tick();
            }
            foreach (MonoBehaviour mb in Live())
                if (mb.m_Started && Runs(mb)) mb.Message("LateUpdate");
            Time.frameCount++;
            Time.time += Time.deltaTime;
            // realtimeSinceStartup follows the frames' game time in this stub, unlike Unity, where
            // it counts real wall-clock seconds since the player started.
            Time.realtimeSinceStartup = Time.time;
        }

        /// <summary>Destroys every object of the scene and starts time again: a fresh player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.ms_Scene.ToArray())
                if (go.transform.parent == null) Object.DestroyImmediate(go);
            GameObject.ms_Scene.Clear();
            Time.time = Time.realtimeSinceStartup = 0f;
            Time.frameCount = 0;
            PlayerPrefs.DeleteAll();
            Resources.ms_Prefabs.Clear();
        }

        /// <summary>The scene's objects that have no parent, as the player's hierarchy shows them.</summary>
        public static GameObject[] Roots() { return GameObject.ms_Scene.Where(g => g.transform.parent == null).ToArray(); }

        static bool Runs(MonoBehaviour mb) { return !mb.m_Destroyed && mb.gameObject.activeInHierarchy && mb.enabled; }

        static MonoBehaviour[] Live()
        {
            return GameObject.ms_Scene.ToArray().SelectMany(g => g.m_Components.OfType<MonoBehaviour>()).ToArray();
        }
    }

    public static class Time
    {
        public static float time;
        /// <summary>
        /// deltaTime is a fixed 1/30 of a second here, so each RunFrame adds exactly that to time,
        /// unlike Unity, which measures every frame.
        /// </summary>
        public static float deltaTime = 1f / 30f;
        public static float realtimeSinceStartup;
        public static int frameCount;
        public static float timeScale = 1f;
        /// <summary>
        /// timeScale changes neither deltaTime nor time in this stub, unlike Unity, where deltaTime
        /// and time are scaled by it and unscaledDeltaTime is not.
        /// </summary>
        public static float unscaledDeltaTime { get { return deltaTime; } }
    }

    public enum ThreadPriority { Low, BelowNormal, Normal, High }

    public static class Application
    {
        public static int targetFrameRate = -1;
        public static ThreadPriority backgroundLoadingPriority = ThreadPriority.Normal;
        public static string version = "1.0";

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        /// <summary>Unity's log callback: Debug's messages reach every handler registered here.</summary>
        public static event LogCallback logMessageReceived;
        public static void RegisterLogCallback(LogCallback handler) { logMessageReceived += handler; }
        internal static void Raise(string condition, string stackTrace, LogType type) { logMessageReceived?.Invoke(condition, stackTrace, type); }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// deviceModel gives the OS platform name and deviceUniqueIdentifier the machine name here,
        /// unlike Unity, which reports the device's model and a per-device identifier.
        /// </summary>
        public static string deviceModel = System.Environment.OSVersion.Platform.ToString();
        public static string deviceUniqueIdentifier = System.Environment.MachineName;
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) { Write(message, LogType.Log); }
        public static void LogWarning(object message) { Write(message, LogType.Warning); }
        public static void LogError(object message) { Write(message, LogType.Error); }
        public static void LogException(System.Exception e) { Write(e.GetType().Name + ": " + e.Message, LogType.Exception, e.StackTrace); }

        static void Write(object message, LogType type, string stack = "")
        {
            System.Console.Error.WriteLine("[" + type + "] " + message + (string.IsNullOrEmpty(stack) ? "" : "\n" + stack));
            Application.Raise(message == null ? "Null" : message.ToString(), stack ?? "", type);
        }
    }

    public static class PlayerPrefs
    {
        static readonly System.Collections.Generic.Dictionary<string, object> ms_Values = new System.Collections.Generic.Dictionary<string, object>();
        public static void SetInt(string key, int value) { ms_Values[key] = value; }
        public static int GetInt(string key, int defaultValue = 0) { return ms_Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static void SetFloat(string key, float value) { ms_Values[key] = value; }
        public static float GetFloat(string key, float defaultValue = 0f) { return ms_Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static void SetString(string key, string value) { ms_Values[key] = value; }
        public static string GetString(string key, string defaultValue = "") { return ms_Values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static bool HasKey(string key) { return ms_Values.ContainsKey(key); }
        public static void DeleteKey(string key) { ms_Values.Remove(key); }
        public static void DeleteAll() { ms_Values.Clear(); }
        /// <summary>
        /// Save does nothing and the values live only in memory for the process, unlike Unity,
        /// which writes them to persistent storage.
        /// </summary>
        public static void Save() { }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text, byte[] bytes) { this.text = text; this.bytes = bytes; }
        public string text { get; private set; }
        public byte[] bytes { get; private set; }
    }

    public static class Resources
    {
        /// <summary>Where the shipped text assets lie: a Resources folder beside the program.</summary>
        public static string Root = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources");

        /// <summary>A shipped text asset (data table, settings) loads from Root; a prefab that isn't
        /// shipped comes back as a blank placeholder named after the path, the same for each load.</summary>
        public static Object Load(string path)
        {
            string dir = System.IO.Path.Combine(Root, System.IO.Path.GetDirectoryName(path) ?? "");
            string file = System.IO.Directory.Exists(dir)
                ? System.IO.Directory.GetFiles(dir, System.IO.Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            // Any file under Root with a matching name loads as a TextAsset, and a path with no
            // file gives a placeholder GameObject, unlike Unity, which returns null for a missing
            // asset.
            if (file != null)
            {
                byte[] bytes = System.IO.File.ReadAllBytes(file);
                return new TextAsset(System.Text.Encoding.UTF8.GetString(bytes), bytes) { name = System.IO.Path.GetFileName(path) };
            }
            // As in Unity, a path loads the same prefab each time.
            GameObject go;
            if (!ms_Prefabs.TryGetValue(path, out go))
                ms_Prefabs[path] = go = new GameObject(System.IO.Path.GetFileName(path), false) { m_Placeholder = true };
            return go;
        }
        internal static readonly System.Collections.Generic.Dictionary<string, GameObject> ms_Prefabs = new System.Collections.Generic.Dictionary<string, GameObject>();
        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0f) { }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(float d, Vector3 a) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(Vector3 a, float d) { return d * a; }
        /// <summary>
        /// Equality is exact per component here, unlike Unity, whose == treats vectors within a
        /// tiny distance of each other as equal.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && this == v; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() << 2 ^ z.GetHashCode() >> 2; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
        /// <summary>The rotation of angle degrees about the axis.</summary>
        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            double half = angle * System.Math.PI / 360.0, s = System.Math.Sin(half);
            return new Quaternion { x = (float)(axis.x * s), y = (float)(axis.y * s), z = (float)(axis.z * s), w = (float)System.Math.Cos(half) };
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Rect
    {
        public float x, y, width, height;
    }

    public static class Mathf
    {
        /// <summary>Unity's Lerp: t is clamped to 0..1.</summary>
        public static float Lerp(float a, float b, float t) { return a + (b - a) * Clamp01(t); }
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
        public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
        public static float Clamp01(float value) { return Clamp(value, 0f, 1f); }
        public static int Max(int a, int b) { return a > b ? a : b; }
        public static float Ceil(float f) { return (float)System.Math.Ceiling(f); }
    }
}
