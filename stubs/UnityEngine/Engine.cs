// Stand-in for the engine (UnityEngine): the frame loop, coroutines, time and input. Engine is the
// host's side: a test or the example steps frames, presses keys and clicks GUI buttons through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double time;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly HashSet<string> keys = new HashSet<string>();
        internal static string clickedButton;
        static double now;
        static int frame;

        // Allowance for float steps that add up to a wait, so 0.05 * 3 s ends a 0.15 s wait.
        const double Slack = 1e-4;

        // A fresh scene: no objects, no saved keys, time at 0 and running at scale 1.
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            doomed.Clear();
            keys.Clear();
            clickedButton = null;
            now = 0;
            frame = 0;
            Time.timeScale = 1;
            Time.deltaTime = 0;
            PlayerPrefs.DeleteAll();
            Application.loadedLevelName = "";
            Screen.sleepTimeout = -2; // the system's own setting
        }

        // The key is down for the next frame only.
        public static void PressKey(string key) => keys.Add(key);

        // GUI.Button is true for this text in the next frame only.
        public static void ClickButton(string text) => clickedButton = text;

        // One frame of the given length: Start for new scripts, then FixedUpdate, Update, the coroutines due, OnGUI and timed removals.
        public static void Step(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            now += Time.deltaTime;
            foreach (var script in Running())
                if (!script.started)
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            foreach (var message in new[] { "FixedUpdate", "Update" })
                foreach (var script in Running())
                    Call(script, message, null);
            foreach (var routine in routines.ToList())
                if (frame >= routine.frame && now + Slack >= routine.time)
                    Advance(routine);
            foreach (var script in Running())
                Call(script, "OnGUI", null);
            foreach (var item in doomed.Where(d => now + Slack >= d.at).ToList())
            {
                doomed.Remove(item);
                Destroy(item.obj);
            }
            keys.Clear();
            clickedButton = null;
        }

        static IEnumerable<MonoBehaviour> Running() =>
            objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(s => s && s.enabled && s.gameObject.active);

        internal static void Wake(MonoBehaviour script)
        {
            if (script.awoken)
                return;
            script.awoken = true;
            Call(script, "Awake", null);
        }

        internal static void Call(MonoBehaviour script, string name, object value)
        {
            var type = script.GetType();
            if (!methods.TryGetValue((type, name), out var method))
                methods[(type, name)] = method = type
                    .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            if (method == null)
                return;
            var args = method.GetParameters().Length == 1 ? new[] { value } : null;
            if (method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null) is IEnumerator routine)
                StartCoroutine(script, routine);
        }

        // Runs the routine up to its first yield now, as the engine does.
        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body) =>
            Advance(new Routine { owner = owner, body = body });

        static void Advance(Routine routine)
        {
            routines.Remove(routine);
            if (!routine.owner || !routine.body.MoveNext())
                return;
            routine.frame = frame + 1;
            routine.time = routine.body.Current is WaitForSeconds wait ? now + wait.seconds : 0;
            routines.Add(routine);
        }

        internal static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                foreach (var c in gameObject.components)
                    c.destroyed = true;
            }
            else if (obj is Component component)
                component.gameObject.components.Remove(component);
        }

        internal static void DestroyLater(Object obj, float t) => doomed.Add((obj, now + t));
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        // Scaled seconds: a time scale of 0 holds the wait.
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool anyKeyDown => Engine.keys.Count > 0;
        public static bool GetKeyDown(string name) => Engine.keys.Contains(name);
        public static bool GetKey(KeyCode key) => Engine.keys.Contains(key.ToString().ToLowerInvariant());
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text) => Engine.clickedButton == text;
        public static string TextField(Rect position, string text) => text;
    }
}
