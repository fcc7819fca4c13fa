// Stand-in for the Unity engine's static services (UnityEngine): Application, Screen, Time, Input,
// Physics, Physics2D, PlayerPrefs, Resources, Debug and the immediate-mode GUI. Written from what
// the game calls; time and input come from the player loop in Engine.cs.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>The folder named by SIGHTWORDS_DATA, else a sightwords folder in local application data.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("SIGHTWORDS_DATA");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "sightwords");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>At the end of the frame the scene is replaced.</summary>
        public static void LoadLevel(string name) { Engine.LoadLevel(name); }

        /// <summary>
        /// Unity opens the URL in the system's browser or handler, but this stub only prints it
        /// with an [url] prefix, which the tests count.
        /// </summary>
        public static void OpenURL(string url) { Engine.Print("[url] " + url); }

        public static void Quit()
        {
            Engine.Print("[quit]");
            Engine.quit = true;
        }
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        /// <summary>
        /// Fixed at 160 in this stub, whereas Unity reports the device's dpi.
        /// </summary>
        public static float dpi { get { return 160; } }

        public static void SetResolution(int w, int h, bool fullscreen)
        {
            width = w;
            height = h;
        }
    }

    public static class Time
    {
        public const float FrameTime = 1f / 30f;
        public const float fixedDeltaTime = 0.02f;

        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        /// <summary>
        /// Returns game time advanced by the engine's frames, whereas Unity's value is real clock
        /// time since startup.
        /// </summary>
        public static float realtimeSinceStartup { get { return time; } }
        public static int frameCount { get; internal set; }
    }

    public static class Input
    {
        internal static Touch[] current = new Touch[0];
        static Vector3 pointer;

        public static int touchCount { get { return current.Length; } }
        public static Touch[] touches { get { return (Touch[])current.Clone(); } }
        public static Touch GetTouch(int index) { return current[index]; }
        public static Vector3 mousePosition { get { return pointer; } }

        internal static void Set(Touch[] frameTouches)
        {
            current = frameTouches;
            if (frameTouches.Length > 0) pointer = frameTouches[0].position;
        }
    }

    public static class Physics
    {
        /// <summary>The nearest enabled 3D collider whose bounds take in the ray's x and y.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            // Unlike Unity, which casts along ray.direction, this ignores the direction. A
            // collider is hit when its bounds cover the origin's x and y and do not end before the
            // origin's z, and the one with the smallest min z wins.
            hit = new RaycastHit();
            float best = float.MaxValue;
            foreach (Collider c in Engine.Live<Collider>())
            {
                Bounds b = c.bounds;
                if (!c.enabled || b.max.z < ray.origin.z) continue;
                if (ray.origin.x < b.min.x || ray.origin.x > b.max.x || ray.origin.y < b.min.y || ray.origin.y > b.max.y) continue;
                if (b.min.z < best)
                {
                    best = b.min.z;
                    hit.collider = c;
                }
            }
            return hit.collider != null;
        }
    }

    public static class Physics2D
    {
        /// <summary>Of the enabled 2D colliders at the point, the nearest the camera.</summary>
        public static Collider2D OverlapPoint(Vector2 point)
        {
            return OverlapCircle(point, 0, ~0);
        }

        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
        {
            Collider2D found = null;
            foreach (Collider2D c in Engine.Live<Collider2D>())
            {
                Bounds b = c.bounds;
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (point.x < b.min.x - radius || point.x > b.max.x + radius || point.y < b.min.y - radius || point.y > b.max.y + radius) continue;
                // A circle collider is round: the point must lie within both radii of its centre.
                if (c is CircleCollider2D && Vector2.Distance(point, c.transform.position) > Math.Max(b.size.x, b.size.y) / 2 + radius) continue;
                if (found == null || c.transform.position.z < found.transform.position.z) found = c;
            }
            return found;
        }
    }

    /// <summary>Kept in a file in persistentDataPath, written on every change, so it survives a restart.</summary>
    public static class PlayerPrefs
    {
        static string loadedFrom;
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                string file = FilePath;
                if (file != loadedFrom)
                {
                    loadedFrom = file;
                    values.Clear();
                    if (File.Exists(file))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                        }
                    }
                }
                return values;
            }
        }

        static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in Values) lines.Add(kv.Key + "\t" + kv.Value);
            File.WriteAllLines(FilePath, lines);
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static string GetString(string key)
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : "";
        }

        public static int GetInt(string key)
        {
            int value;
            return int.TryParse(GetString(key), out value) ? value : 0;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
            Save();
        }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key)) Save();
        }
    }

    /// <summary>The game's recordings are not here: every clip asked for is a blank one, 1 s long.</summary>
    public static class Resources
    {
        /// <summary>
        /// Unity returns null when no asset exists at the path, but here every path gives a new
        /// clip.
        /// </summary>
        public static Object Load(string path) { return AudioClip.Create(path, 44100, 1, 44100, false); }

        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Print("[log] " + message); }
    }

    public class GUIContent
    {
        public string text;

        public GUIContent(string text) { this.text = text; }
    }

    public class GUIStyle
    {
        public string name = "";
        public int fontSize;
        public Font font;

        public Vector2 CalcSize(GUIContent content)
        {
            // Unity measures text with the style's font, but this estimates 0.6 × fontSize per
            // character; for example, fontSize 20 and "abc" give 36 by 20.
            return new Vector2(0.6f * fontSize * content.text.Length, fontSize);
        }
    }

    public class GUISkin : Object
    {
        public GUIStyle label = new GUIStyle();
        public GUIStyle box = new GUIStyle();
        public GUIStyle button = new GUIStyle();
        public GUIStyle[] customStyles = new GUIStyle[0];

        public GUIStyle GetStyle(string styleName)
        {
            foreach (GUIStyle s in customStyles) if (s.name == styleName) return s;
            throw new ArgumentException("Unable to find style '" + styleName + "' in skin '" + name + "'");
        }
    }

    /// <summary>What OnGUI draws in a frame is kept for that frame, for look.</summary>
    public static class GUI
    {
        public struct Drawn
        {
            public string kind;
            public Rect position;
            public string text;
        }

        internal static readonly List<Drawn> frame = new List<Drawn>();

        public static IList<Drawn> LastFrame { get { return frame.AsReadOnly(); } }

        public static void Label(Rect position, string text, GUIStyle style) { frame.Add(new Drawn { kind = "label", position = position, text = text }); }

        public static void Box(Rect position, string text, GUIStyle style) { frame.Add(new Drawn { kind = "box", position = position, text = text }); }
    }
}
