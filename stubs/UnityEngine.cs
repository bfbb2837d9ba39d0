// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement), which can't be had here.
// It holds only the members that src/ calls, and Host: the player loop that Unity runs, driven here
// by the example in Unity's place. Finds see only the active objects of the loaded scene, Start runs
// once before a behaviour's first Update, Invoke waits on scaled time, and a load takes effect after
// the frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }

        // Only GameObjects are instantiated here: the copy is active, in the loaded scene, and keeps
        // the original's tag.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            if (activeSelf)
                Host.Call(component, "OnEnable");
            return component;
        }

        public static GameObject Find(string name)
        {
            return Host.Active().FirstOrDefault(o => o.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Host.Active().FirstOrDefault(o => o.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.Active().Where(o => o.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            if (Host.Method(this, methodName) == null)
                Console.WriteLine("Error: " + GetType().Name + "." + methodName + " couldn't be invoked.");
            else
                Host.invokes.Add((Host.time + time, this, methodName));
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red { get { return new Color(1, 0, 0, 1); } }

        public override string ToString()
        {
            return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }
    }

    // Kept for the run only; a missing key reads 0.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            ints.TryGetValue(key, out int value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Application
    {
        // Build indices, given to the scenes in the order they are first loaded.
        internal static readonly List<string> levels = new List<string>();

        public static string loadedLevelName { get; internal set; }

        public static int loadedLevel { get { return levels.IndexOf(loadedLevelName); } }

        public static void LoadLevel(int index)
        {
            Host.toLoad = levels[index];
        }
    }

    // Stand-in only: the host's side of the player loop.
    public static class Host
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(float due, MonoBehaviour target, string method)> invokes = new List<(float, MonoBehaviour, string)>();
        internal static float time;
        internal static string toLoad;

        // Drops the loaded scene's objects and pending Invokes; the host then builds the named scene.
        public static void Load(string scene)
        {
            objects.Clear();
            invokes.Clear();
            toLoad = null;
            if (!Application.levels.Contains(scene))
                Application.levels.Add(scene);
            Application.loadedLevelName = scene;
        }

        // Runs one frame in which the given seconds pass, scaled by Time.timeScale. Returns the scene
        // that a load asked for during the frame, loaded, or null.
        public static string Frame(float seconds)
        {
            time += seconds * Time.timeScale;
            foreach (var call in invokes.Where(c => c.due <= time).ToList())
            {
                invokes.Remove(call);
                Call(call.target, call.method);
            }
            foreach (MonoBehaviour behaviour in Active().SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                Call(behaviour, "Update");
            }
            string scene = toLoad;
            if (scene != null)
                Load(scene);
            return scene;
        }

        internal static IEnumerable<GameObject> Active()
        {
            return objects.Where(o => o.activeSelf);
        }

        internal static MethodInfo Method(object target, string name)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
        }

        internal static void Call(object target, string name)
        {
            Method(target, name)?.Invoke(target, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Host.toLoad = sceneName;
        }
    }
}
