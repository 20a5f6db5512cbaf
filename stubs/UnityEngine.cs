// Stand-in for Unity's UnityEngine API. The engine can't be had here and is not rebuilt: this holds
// only the members that the scripts call and the few that the player in host/ needs to do Unity's
// part (marked "for the player"). Nothing is drawn or heard; the state Unity would keep is kept, so
// the player can show it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> doomed = new List<Object>();

        public string name;
        bool destroyed;

        // True only while the object exists and has not been removed.
        public static implicit operator bool(Object exists)
        {
            return exists != null && !exists.destroyed;
        }

        // Removes the object at the end of the frame; a GameObject goes with its components and
        // children.
        public static void DestroyObject(Object obj)
        {
            doomed.Add(obj);
        }

        // For the player: carries out the removals asked for during the frame.
        public static void EndFrame()
        {
            foreach (var obj in doomed.ToArray())
            {
                Remove(obj);
            }
            doomed.Clear();
        }

        static void Remove(Object obj)
        {
            obj.destroyed = true;
            var gameObject = obj as GameObject;
            if (gameObject == null)
            {
                return;
            }
            foreach (var component in gameObject.components)
            {
                component.destroyed = true;
            }
            foreach (var child in gameObject.transform.children)
            {
                Remove(child.gameObject);
            }
        }
    }

    public class GameObject : Object
    {
        public readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public float due;
        }

        static readonly List<Routine> routines = new List<Routine>();

        // Runs the routine to its first yield now; it goes on once each WaitForSeconds has passed
        // in game time, and ends with its object.
        public void StartCoroutine(IEnumerator routine)
        {
            Step(new Routine { owner = this, steps = routine });
        }

        // Calls the named method once, timeInSeconds of game time later.
        public void Invoke(string methodName, float timeInSeconds)
        {
            StartCoroutine(Later(methodName, timeInSeconds));
        }

        IEnumerator Later(string methodName, float timeInSeconds)
        {
            yield return new WaitForSeconds(timeInSeconds);
            Call(methodName, BindingFlags.Public | BindingFlags.NonPublic);
        }

        static void Step(Routine routine)
        {
            if (routine.steps.MoveNext())
            {
                var wait = routine.steps.Current as WaitForSeconds;
                routine.due = Time.time + (wait == null ? 0 : wait.seconds);
                routines.Add(routine);
            }
        }

        // For the player: calls the parameterless method of that name, as a message, a button or
        // the engine does; a routine it returns runs as a coroutine. False when there is none.
        public bool Call(string methodName, BindingFlags access)
        {
            var method = GetType().GetMethod(methodName, access | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method == null)
            {
                return false;
            }
            var routine = method.Invoke(this, null) as IEnumerator;
            if (routine != null)
            {
                StartCoroutine(routine);
            }
            return true;
        }

        // For the player: goes on with each routine whose wait is over.
        public static void RunDueRoutines()
        {
            foreach (var routine in routines.Where(r => r.due <= Time.time).ToList())
            {
                routines.Remove(routine);
                if (routine.owner && routine.owner.gameObject.activeSelf)
                {
                    Step(routine);
                }
            }
        }
    }

    public class Transform : Component
    {
        // Poses are kept as given: a parent only groups its children, its pose is not composed
        // with theirs.
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Transform parent;
        public readonly List<Transform> children = new List<Transform>();

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public Vector3 localEulerAngles
        {
            get { return eulerAngles; }
            set { eulerAngles = value; }
        }

        // Turns about the object's own axis.
        public void Rotate(Vector3 axis, float angle)
        {
            rotation = (rotation * Quaternion.AngleAxis(angle, axis)).normalized;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = (rotation * Quaternion.Euler(xAngle, yAngle, zAngle)).normalized;
        }

        public void SetParent(Transform newParent)
        {
            parent = newParent;
            newParent.children.Add(this);
        }

        // The children become top-level objects and outlive this one.
        public void DetachChildren()
        {
            foreach (var child in children)
            {
                child.parent = null;
            }
            children.Clear();
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up
        {
            get { return new Vector3(0, 1, 0); }
        }

        public static Vector3 down
        {
            get { return new Vector3(0, -1, 0); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0, 0, 0, 1); }
        }

        public Quaternion normalized
        {
            get
            {
                var length = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
                return new Quaternion(x / length, y / length, z / length, w / length);
            }
        }

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            var length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
            var half = angle * Math.PI / 360;
            var scale = Math.Sin(half) / length;
            return new Quaternion((float)(axis.x * scale), (float)(axis.y * scale), (float)(axis.z * scale), (float)Math.Cos(half));
        }

        // Unity's order: about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z)
        {
            return AngleAxis(y, Vector3.up) * AngleAxis(x, new Vector3(1, 0, 0)) * AngleAxis(z, new Vector3(0, 0, 1));
        }

        public Vector3 eulerAngles
        {
            get
            {
                // The rotation matrix's elements that the z, x, y order leaves readable.
                double m02 = 2 * (x * z + w * y), m22 = 1 - 2 * (x * x + y * y), m12 = 2 * (y * z - w * x);
                double m10 = 2 * (x * y + w * z), m11 = 1 - 2 * (x * x + z * z);
                double m00 = 1 - 2 * (y * y + z * z), m20 = 2 * (x * z - w * y);
                var pitch = Math.Asin(Math.Max(-1, Math.Min(1, -m12)));
                if (Math.Abs(m12) > 0.99999)
                {
                    return new Vector3(Degrees(pitch), Degrees(Math.Atan2(-m20, m00)), 0);
                }
                return new Vector3(Degrees(pitch), Degrees(Math.Atan2(m02, m22)), Degrees(Math.Atan2(m10, m11)));
            }
        }

        static float Degrees(double radians)
        {
            return (float)((Math.Round(radians * 180 / Math.PI, 4) + 360) % 360);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            // v + w t + q × t, with t = 2 (q × v).
            float tx = 2 * (q.y * v.z - q.z * v.y), ty = 2 * (q.z * v.x - q.x * v.z), tz = 2 * (q.x * v.y - q.y * v.x);
            return new Vector3(
                v.x + q.w * tx + q.y * tz - q.z * ty,
                v.y + q.w * ty + q.z * tx - q.x * tz,
                v.z + q.w * tz + q.x * ty - q.y * tx);
        }
    }

    public static class Mathf
    {
        // To the nearest whole number, halves to even.
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }

        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Clamp01(float value)
        {
            return Clamp(value, 0, 1);
        }

        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // min included, max left out; min when max <= min.
        public static int Range(int min, int max)
        {
            return max <= min ? min : source.Next(min, max);
        }
    }

    public static class Time
    {
        // Set by the player each frame.
        public static float deltaTime;
        public static float time;
    }

    public static class Input
    {
        // Set by the player: the keys held and the axes' values.
        public static readonly HashSet<string> keysHeld = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetKey(string name)
        {
            return keysHeld.Contains(name);
        }

        public static float GetAxis(string axisName)
        {
            float value;
            axes.TryGetValue(axisName, out value);
            return value;
        }
    }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
    }

    // Kept in the file that the PLAYERPREFS_FILE environment variable names (playerprefs.txt in
    // the working folder when it is unset), one "key<TAB>type value" line a key, written at every
    // change, so that a save outlives the program.
    public static class PlayerPrefs
    {
        static string FilePath
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
        }

        static Dictionary<string, string> Read()
        {
            var prefs = new Dictionary<string, string>();
            if (File.Exists(FilePath))
            {
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    var tab = line.IndexOf('\t');
                    prefs[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }
            return prefs;
        }

        static void Set(string key, string value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(FilePath, prefs.Select(pref => pref.Key + "\t" + pref.Value));
        }

        // A key never written, or written with the other type, reads as 0.
        static string Get(string key, string type)
        {
            string value;
            return Read().TryGetValue(key, out value) && value.StartsWith(type) ? value.Substring(type.Length) : "0";
        }

        public static void SetInt(string key, int value)
        {
            Set(key, "int " + value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, "float " + value.ToString("R", CultureInfo.InvariantCulture));
        }

        public static int GetInt(string key)
        {
            return int.Parse(Get(key, "int "), CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key)
        {
            return float.Parse(Get(key, "float "), CultureInfo.InvariantCulture);
        }

        public static bool HasKey(string key)
        {
            return Read().ContainsKey(key);
        }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public int priority = 128;
        public bool loop;
        public float volume = 1;
        public bool isPlaying;
        // For the player: the one-shot clips played since it last looked.
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        public void Play()
        {
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            oneShots.Add(clip);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class Application
    {
        // For the player: the scene asked for, loaded at the end of the frame, and the last script
        // handed to the web page, which doesn't exist here.
        public static string levelToLoad;
        public static string pageScript;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        public static void ExternalEval(string script)
        {
            pageScript = script;
        }
    }

    // The renderer is not rebuilt: nothing is drawn, but the colour and depth stay readable.
    public static class GUI
    {
        public static Color color = new Color(1, 1, 1, 1);
        public static int depth;

        public static void DrawTexture(Rect position, Texture image)
        {
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    // Only handed to DrawTexture, which draws nothing.
    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public class Texture : Object
    {
    }

    // A blank placeholder: the art is not here.
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Rigidbody : Component
    {
        public bool freezeRotation;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Canvas : Behaviour
    {
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }
}
