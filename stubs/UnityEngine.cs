// A stand-in for the Unity engine, not the engine: only the members that the game's scripts call,
// doing the plainest work that lets them run. Engine.cs plays the frames.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the engine's object model with plain C# objects that Engine.cs drives: GameObjects
    /// register on creation, AddComponent runs Awake at once, a destroyed object compares equal to
    /// null, and scene loads keep only objects marked by DontDestroyOnLoad.
    /// </summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool Alive => !destroyed;

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) =>
            a is null || !a.Alive ? b is null || !b.Alive : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Destroys at once and takes only GameObjects, where Unity waits until the end of the
        /// frame and also accepts components, which this cast rejects with an InvalidCastException.
        /// </summary>
        public static void Destroy(Object obj) => Engine.Destroy((GameObject)obj);

        public static void DontDestroyOnLoad(Object obj)
        {
            if (obj is GameObject gameObject && gameObject.transform.parent == null) gameObject.kept = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>The host's way to attach a component; Awake runs at once.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal override bool Alive => gameObject.Alive;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Transform parent { get; set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) =>
            Engine.Run(new Coroutine { owner = this, routine = routine });
    }

    public class ScriptableObject : Object { }

    public class SerializeField : Attribute { }

    public class TextAreaAttribute : Attribute { }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal int since;
        internal double until;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class WaitUntil
    {
        internal readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
    }

    public static class Input
    {
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.click;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
        public static int Clamp(int value, int min, int max) => Math.Clamp(value, min, max);
    }

    public class Animator : Component
    {
        /// <summary>The triggers set, in order, for the host to read.</summary>
        public readonly List<string> triggers = new();

        public void SetTrigger(string name) => triggers.Add(name);
    }

    public static class Application
    {
        public static bool quitRequested { get; private set; }

        public static void Quit() => quitRequested = true;
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        /// <summary>The clips played, in order, for the host to read.</summary>
        public readonly List<AudioClip> played = new();

        // Plays on awake, as the engine's audio sources do unless told otherwise.
        public bool isPlaying { get; private set; } = true;

        public void Pause() => isPlaying = false;
        public void PlayOneShot(AudioClip clip) => played.Add(clip);
    }

    public static class Resources
    {
        /// <summary>The asset of that name in the Resources folder beside the build, or null.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            var folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            var found = Directory.Exists(folder) && Directory.GetFiles(folder, path + ".*").Length > 0;
            return found ? new T { name = path } : null;
        }
    }

    public enum TouchScreenKeyboardType { Default }

    /// <summary>A device: the player's line is read from standard input.</summary>
    public class TouchScreenKeyboard
    {
        public enum Status { Visible, Done, Canceled }

        public static bool visible { get; private set; }
        public Status status { get; private set; } = Status.Visible;
        public string text { get; private set; }

        /// <summary>
        /// Blocks on a console line and returns already finished, where Unity's Open returns at
        /// once and its status changes over later frames; end of input gives Canceled with the
        /// given text.
        /// </summary>
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type)
        {
            var keyboard = new TouchScreenKeyboard();
            visible = true;
            var line = Console.ReadLine();
            visible = false;
            keyboard.text = line ?? text;
            keyboard.status = line == null ? Status.Canceled : Status.Done;
            return keyboard;
        }
    }
}
