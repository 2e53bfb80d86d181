// Stand-in for the Unity engine: only the members that src/ calls, and a frame loop that runs the scripts as Unity would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public enum KeyCode
    {
        W, A, S, D, UpArrow, DownArrow, LeftArrow, RightArrow, Space, P, Q, B, N, V
    }

    public struct Vector3
    {
        public float x;
        public float y;

        public Vector3(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y);
        public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f);
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 right => new Vector3(1, 0);

        // Nothing rotates here, so the object's own axes are the world's.
        public void Translate(Vector3 translation)
        {
            position += translation;
        }
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        public bool activeSelf = true;
        internal readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            // Only the flag changes here, while Unity also calls OnEnable or OnDisable on the
            // object's scripts.
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Unity calls Awake and OnEnable on a newly added script at once, but this stub calls
            // neither.
            var script = new T { gameObject = this };
            scripts.Add(script);
            return script;
        }

        // Calls the method of that name, private ones too, on each script that has it.
        public void SendMessage(string methodName, params object[] args)
        {
            // A name that no script has is skipped silently here, while Unity's SendMessage by
            // default logs an error when nothing receives it.
            foreach (var script in scripts)
            {
                script.Call(methodName, args);
            }
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal bool started;

        internal void Call(string methodName, object[] args)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            GetType().GetMethod(methodName, flags)?.Invoke(this, args);
        }
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => Engine.held.Contains(key) && !Engine.heldBefore.Contains(key);
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Console.WriteLine("Quit");
            Engine.quit = true;
        }
    }

    // The engine's part: the objects of the world and the frames that run their scripts.
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static string scene;
        public static bool quit;
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> heldBefore = new HashSet<KeyCode>();
        static readonly HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();

        public static void Reset()
        {
            objects.Clear();
            touching.Clear();
            held.Clear();
            heldBefore.Clear();
            scene = null;
            quit = false;
            Time.timeScale = 1;
        }

        public static GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name);

        public static void Frame(params KeyCode[] keys)
        {
            heldBefore = held;
            held = new HashSet<KeyCode>(keys);
            // deltaTime is a fixed 0.1 times timeScale here, unlike Unity, where it is the
            // measured frame time scaled.
            Time.deltaTime = 0.1f * Time.timeScale;
            var world = objects.ToList();
            foreach (var o in world)
            {
                foreach (var script in o.scripts)
                {
                    if (o.activeSelf && !script.started)
                    {
                        script.started = true;
                        script.Call("Start", null);
                    }
                }
            }
            foreach (var o in world)
            {
                foreach (var script in o.scripts)
                {
                    if (o.activeSelf)
                    {
                        script.Call("Update", null);
                    }
                }
            }
            Touch(world);
        }

        // Every object is a 1 x 1 box around its position; a pair that begins to overlap is told so.
        static void Touch(List<GameObject> world)
        {
            for (int i = 0; i < world.Count; i++)
            {
                for (int j = i + 1; j < world.Count; j++)
                {
                    GameObject a = world[i], b = world[j];
                    Vector3 d = a.transform.position - b.transform.position;
                    // Here any two active objects collide, while Unity sends OnCollisionEnter2D
                    // only when both have a Collider2D and at least one has a Rigidbody2D.
                    bool overlap = a.activeSelf && b.activeSelf && Math.Abs(d.x) < 1 && Math.Abs(d.y) < 1;
                    if (!overlap)
                    {
                        touching.Remove((a, b));
                    }
                    else if (touching.Add((a, b)))
                    {
                        a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b });
                        b.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = a });
                    }
                }
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Scenes are not written, so the world stays as it is; the name is kept.
        public static void LoadScene(string sceneName)
        {
            Console.WriteLine("LoadScene " + sceneName);
            Engine.scene = sceneName;
        }
    }
}
