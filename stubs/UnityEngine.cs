// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): Unity
// can't run here. It holds only the members the scripts of src/ call, plus Engine, which plays the
// engine's part for host/: it builds scenes through the host's function, runs frames, calls the
// scripts' Start, Update, OnGUI, OnTriggerEnter and OnDestroy as Unity does and steps their
// coroutines. What the scripts do that a player would see or hear is printed to standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Builds the named scene's objects; set by the host.</summary>
        public static Action<string> BuildScene;
        public static bool LoadPending => pendingScene != null;
        public static bool QuitRequested { get; internal set; }

        internal static string pendingScene;
        internal static KeyCode? keyDown;
        internal static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>One frame: a pending load, then Update, the coroutines' next steps and OnGUI.</summary>
        public static void Frame()
        {
            if (pendingScene != null)
            {
                Send(objects, "OnDestroy");
                objects.Clear();
                coroutines.Clear();
                Application.loadedLevelName = pendingScene;
                pendingScene = null;
                Console.WriteLine("scene " + Application.loadedLevelName);
                BuildScene(Application.loadedLevelName);
                Send(objects, "Start");
            }
            Send(objects, "Update");
            foreach (IEnumerator coroutine in coroutines.ToArray())
            {
                if (!coroutine.MoveNext()) coroutines.Remove(coroutine);
            }
            Send(objects, "OnGUI");
            keyDown = null;
        }

        /// <summary>The key is down during the next frame.</summary>
        public static void Press(KeyCode key) => keyDown = key;

        /// <summary>The two objects meet: each one's scripts get OnTriggerEnter with the other's collider.</summary>
        public static bool Touch(string a, string b)
        {
            GameObject first = objects.Find(o => o.name == a), second = objects.Find(o => o.name == b);
            if (first == null || second == null) return false;
            Send(new[] { first }, "OnTriggerEnter", second.collider);
            Send(new[] { second }, "OnTriggerEnter", first.collider);
            return true;
        }

        /// <summary>The scene's script of the named class, or null.</summary>
        public static MonoBehaviour Script(string className)
        {
            foreach (GameObject gameObject in objects)
                foreach (MonoBehaviour script in gameObject.scripts)
                    if (script.GetType().Name == className) return script;
            return null;
        }

        static void Send(IEnumerable<GameObject> targets, string message, params object[] args)
        {
            foreach (GameObject gameObject in targets)
                foreach (MonoBehaviour script in gameObject.scripts)
                {
                    MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    method?.Invoke(script, args);
                }
        }
    }

    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        public bool activeSelf { get; set; } = true;
        public Collider collider { get; }

        public GameObject(string name)
        {
            this.name = name;
            collider = new Collider(this);
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T();
            scripts.Add(script);
            return script;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }
    }

    public class Collider
    {
        public GameObject gameObject { get; }
        public Collider(GameObject gameObject) => this.gameObject = gameObject;
    }

    public class MonoBehaviour
    {
        /// <summary>Runs the coroutine up to its first yield; the engine steps it once a frame after that.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext()) Engine.coroutines.Add(routine);
        }
    }

    public class Sprite : Object { }

    public class Texture2D : Object { }

    public class SerializeField : Attribute { }

    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);

        public static IReadOnlyDictionary<string, int> Saved => values;
        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteKey(string key) => values.Remove(key);
    }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static void LoadLevel(string name) => Engine.pendingScene = name;

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.QuitRequested = true;
        }

        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keyDown == key;
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Screen
    {
        public static int width => 1080;
        public static int height => 1920;
    }

    public static class GUI
    {
        public static void DrawTexture(Rect position, Texture2D image) =>
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "draw {0} at {1},{2} {3}x{4}", image.name, position.x, position.y, position.width, position.height));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("log " + message);
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
    }
}
