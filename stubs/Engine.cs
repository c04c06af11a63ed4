// A stand-in for the Unity engine, not the engine: the frame loop that the engine would run,
// played by the host one frame at a time.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new();
        static readonly List<Coroutine> coroutines = new();
        internal static bool click;
        static int frame;
        static double time;

        /// <summary>Plays one frame of the given length, with or without a left click.</summary>
        public static void Frame(float deltaTime, bool leftClick)
        {
            frame++;
            time += deltaTime;
            Time.deltaTime = deltaTime;
            click = leftClick;
            foreach (var behaviour in Live())
                if (behaviour.Alive && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (var behaviour in Live())
                if (behaviour.Alive) Call(behaviour, "Update");
            foreach (var coroutine in coroutines.ToArray())
                if (coroutine.owner.Alive && frame > coroutine.since && Ready(coroutine)) Step(coroutine);
            coroutines.RemoveAll(coroutine => coroutine.done || !coroutine.owner.Alive);
            click = false;
        }

        /// <summary>Fills a field as the Inspector does, private serialized ones included.</summary>
        public static void SetSerializedField(object target, string field, object value) =>
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .SetValue(target, value);

        static List<MonoBehaviour> Live() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        internal static void Call(Component component, string method) =>
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);

        internal static Coroutine Run(Coroutine coroutine)
        {
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        static bool Ready(Coroutine coroutine) => coroutine.wait switch
        {
            WaitForSeconds => time >= coroutine.until,
            WaitUntil wait => wait.predicate(),
            Coroutine other => other.done,
            _ => true,
        };

        static void Step(Coroutine coroutine)
        {
            coroutine.done = !coroutine.routine.MoveNext();
            coroutine.wait = coroutine.routine.Current;
            coroutine.since = frame;
            if (coroutine.wait is WaitForSeconds wait) coroutine.until = time + wait.seconds;
        }

        internal static void Destroy(GameObject gameObject)
        {
            gameObject.destroyed = true;
            objects.Remove(gameObject);
        }

        /// <summary>A scene load: ends every object that DontDestroyOnLoad did not keep.</summary>
        internal static void Unload()
        {
            foreach (var gameObject in objects) gameObject.destroyed = !gameObject.kept;
            objects.RemoveAll(gameObject => gameObject.destroyed);
        }
    }
}
