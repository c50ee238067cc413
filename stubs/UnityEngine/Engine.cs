// Stand-in for Unity's player loop: scenes, frames, Start/Update messages, Invoke, coroutines and deferred scene loads.
// The host (stubs/Player, and the tests through it) registers what each scene holds and plays frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Invocation { public MonoBehaviour target; public string method; public float due; public float repeat; }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static string pendingScene;

        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static Action<string> Log = Console.WriteLine;

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        /// <summary>Destroys every object and forgets all state of the engine (a fresh player process).</summary>
        public static void Reset()
        {
            foreach (var g in roots.ToList()) Destroy(g);
            roots.Clear(); behaviours.Clear(); invokes.Clear(); coroutines.Clear(); Errors.Clear();
            pendingScene = null; SceneName = null; QuitRequested = false;
            Time.time = 0; Time.timeScale = 1; Application.targetFrameRate = -1;
            Input.Clear(); LocalUser.signedIn = false;
        }

        public static void LoadSceneNow(string name)
        {
            foreach (var g in roots.ToList()) Destroy(g);
            invokes.Clear(); coroutines.Clear();
            SceneName = name;
            Log("[scene] " + name);
            scenes[name]();
        }

        internal static void RequestScene(string name) { pendingScene = name; }

        public static IEnumerable<GameObject> AllObjects()
        {
            var stack = new Stack<Transform>(roots.Where(g => !g.destroyed).Select(g => g.transform).Reverse());
            while (stack.Count > 0)
            {
                var t = stack.Pop();
                yield return t.gameObject;
                for (int i = t.children.Count - 1; i >= 0; i--) if (!t.children[i].destroyed) stack.Push(t.children[i]);
            }
        }

        internal static Transform NewChild(string name, Transform parent)
        {
            var g = new GameObject(name);
            g.transform.parent = parent;
            return g.transform;
        }

        internal static void Destroy(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (var child in g.transform.children.ToList()) Destroy(child.gameObject);
                foreach (var c in g.components.ToList()) Destroy(c);
                g.destroyed = true;
                if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform); else roots.Remove(g);
            }
            else if (obj is Component c)
            {
                // Unity refuses to destroy a Transform and logs an error; here the Transform is
                // only marked destroyed.
                if (c is Transform) { c.destroyed = true; return; }
                if (c is MonoBehaviour b)
                {
                    if (b.started || b.gameObject.activeInHierarchy) SendMessage(b, "OnDestroy");
                    behaviours.Remove(b);
                    invokes.RemoveAll(i => i.target == b);
                    coroutines.RemoveAll(r => r.owner == b);
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        /// <summary>Calls a method by name on a behaviour, public or private, as Unity's messages do.</summary>
        public static bool SendMessage(object target, string method, params object[] args)
        {
            var m = FindMethod(target.GetType(), method, args.Length);
            if (m == null) return false;
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
            return true;
        }

        /// <summary>An exception in a script is logged and the frame goes on, as in Unity; tests read Errors.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        static void Report(Exception e)
        {
            Errors.Add(e);
            Log("[exception] " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
        }

        public static MethodInfo FindMethod(Type type, string method, int argCount)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == argCount);
                if (m != null) return m;
            }
            return null;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { target = target, method = method, due = Time.time + time, repeat = repeat });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, routine = routine };
            if (Step(c)) coroutines.Add(c);
            return c;
        }

        static bool Step(Coroutine c)
        {
            if (c.routine.Current is WWW www) www.Wait();
            try { if (!c.routine.MoveNext()) return false; }
            catch (Exception e) { Report(e); return false; }
            // A yielded IEnumerator is started as a coroutine of its own, and the outer one still
            // moves on in the next frame; Unity holds the outer coroutine until the nested one
            // ends.
            if (c.routine.Current is IEnumerator nested) { StartCoroutine(c.owner, nested); }
            return true;
        }

        /// <summary>Plays one frame: Start, Update, due invokes, coroutines, then a pending scene load.</summary>
        public static void Step()
        {
            // Each frame lasts a fixed 1/targetFrameRate seconds, or 1/30 s when no rate is set,
            // so time does not follow the clock as it does in Unity.
            float dt = 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var b in behaviours.ToList())
                if (!b.destroyed && !b.started && b.gameObject.activeInHierarchy) { b.started = true; SendMessage(b, "Start"); }
            foreach (var b in behaviours.ToList())
                if (!b.destroyed && b.started && b.gameObject.activeInHierarchy) SendMessage(b, "Update");
            foreach (var i in invokes.OrderBy(i => i.due).ToList())
            {
                if (i.due > Time.time || !invokes.Contains(i)) continue;
                if (i.repeat > 0) i.due += i.repeat; else invokes.Remove(i);
                SendMessage(i.target, i.method);
                while (i.repeat > 0 && i.due <= Time.time && invokes.Contains(i)) { i.due += i.repeat; SendMessage(i.target, i.method); }
            }
            foreach (var c in coroutines.ToList())
                if (coroutines.Contains(c) && !Step(c)) coroutines.Remove(c);
            Input.EndFrame();
            if (pendingScene != null) { string s = pendingScene; pendingScene = null; LoadSceneNow(s); }
        }

        public static void Wait(float seconds)
        {
            int frames = (int)Math.Round(seconds * (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30));
            for (int i = 0; i < frames && !QuitRequested; i++) Step();
        }

        /// <summary>What Unity does when the player is closed: pause, quit messages, PlayerPrefs written.</summary>
        public static void Quit()
        {
            foreach (var b in behaviours.ToList()) SendMessage(b, "OnApplicationPause", true);
            foreach (var b in behaviours.ToList()) SendMessage(b, "OnApplicationQuit");
            PlayerPrefs.Save();
            // The objects stay alive and get no OnDestroy, which Unity sends as the player closes.
            QuitRequested = true;
        }
    }
}
