// Stand-in for the Unity engine (UnityEngine): time, logging, application and quality
// settings, PlayerPrefs (ints kept in a key=value text file), Resources and scene management.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Settable here so the caller can drive the frame step; in Unity deltaTime is read-only
        /// and measured by the engine.
        /// </summary>
        public static float deltaTime { get; set; }
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        private static TextWriter _output;

        public static TextWriter output
        {
            get { return _output ?? Console.Error; }
            set { _output = value; }
        }

        public static void Log(object message)
        {
            output.WriteLine(message == null ? "Null" : message.ToString());
        }
    }

    public static class Application
    {
        /// <summary>
        /// isEditor and persistentDataPath can be set here; in Unity both are read-only values
        /// filled in by the engine.
        /// </summary>
        public static bool isEditor { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string persistentDataPath { get; set; } =
            Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public static class PlayerPrefs
    {
        private static string _path = Path.Combine(Path.GetTempPath(), "unity-standin", "playerprefs.txt");
        private static Dictionary<string, int> ints;

        public static string path
        {
            get { return _path; }
            set { _path = value; ints = null; Load(); }
        }

        private static Dictionary<string, int> Load()
        {
            if (ints != null) return ints;
            ints = new Dictionary<string, int>();
            if (File.Exists(_path))
            {
                foreach (string line in File.ReadAllLines(_path))
                {
                    int eq = line.LastIndexOf('=');
                    int v;
                    if (eq > 0 && int.TryParse(line.Substring(eq + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out v))
                        ints[line.Substring(0, eq)] = v;
                }
            }
            return ints;
        }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return Load().TryGetValue(key, out v) ? v : defaultValue;
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static void SetInt(string key, int value) { Load()[key] = value; }

        public static bool HasKey(string key) { return Load().ContainsKey(key); }

        public static void DeleteAll() { Load().Clear(); }

        public static void Save()
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(_path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> kv in Load())
                lines.Add(kv.Key + "=" + kv.Value.ToString(CultureInfo.InvariantCulture));
            File.WriteAllLines(_path, lines);
        }
    }

    public static class Resources
    {
        // The assets are not written, so every load yields a blank placeholder of the asked type.
        public static T Load<T>(string path) where T : Object
        {
            string name = path == null ? "" : path.Substring(path.LastIndexOf('/') + 1);
            if (typeof(T) == typeof(GameObject))
            {
                GameObject asset = new GameObject(name, false);
                asset.placeholder = true;
                return (T)(Object)asset;
            }
            if (typeof(Component).IsAssignableFrom(typeof(T)) || typeof(T).IsAbstract)
                throw new NotSupportedException("This stand-in cannot load a " + typeof(T).Name + " asset.");
            T made;
            try { made = (T)Activator.CreateInstance(typeof(T), true); }
            catch (MissingMethodException) { throw new NotSupportedException("This stand-in cannot load a " + typeof(T).Name + " asset."); }
            made.name = name;
            return made;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(int buildIndex) { this.buildIndex = buildIndex; }

        public int buildIndex { get; }
    }

    // Only the active build index changes: the scenes are not written, so nothing is unloaded.
    public static class SceneManager
    {
        internal static int activeIndex;

        public static Scene GetActiveScene() { return new Scene(activeIndex); }

        public static void LoadScene(int sceneBuildIndex) { activeIndex = sceneBuildIndex; }
    }
}
