// Stand-in for the game engine's frame loop: Awake, OnEnable, Start, Update, OnDisable and
// OnDestroy on the scripts, coroutines, Destroy at the end of the frame, scene loads, Time and
// Input. The start (host/) drives it with RunFrames and feeds Input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Loop
    {
        /// <summary>
        /// Every frame lasts exactly this long, so Time.deltaTime never varies and Time.time after
        /// n frames is n/60 (600 frames give 10 seconds); Unity measures the real time each frame
        /// takes.
        /// </summary>
        public const float FrameTime = 1f / 60f;
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<Component> pending = new List<Component>();
        static readonly HashSet<Behaviour> awoken = new HashSet<Behaviour>(), started = new HashSet<Behaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static int? pendingScene;
        static int loading;
        internal static int frame;

        /// <summary>Makes the objects of scene n; the start sets it.</summary>
        public static Action<int> SceneBuilder;
        public static int ActiveScene { get; private set; }
        public static IReadOnlyList<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();
        public static IEnumerable<GameObject> Roots => Objects.Where(o => o.transform.parent == null);

        /// <summary>Clears everything: the objects, the clock, the input.</summary>
        public static void Reset()
        {
            objects.Clear(); pending.Clear(); coroutines.Clear(); destroyQueue.Clear(); awoken.Clear(); started.Clear();
            pendingScene = null; loading = 0; frame = 0;
            Time.time = 0; Time.deltaTime = 0;
            Input.Reset();
            Camera.ResetMain();
            Screen.orientation = ScreenOrientation.LandscapeLeft;
            RenderSettings.fogColor = default;
        }

        /// <summary>Loads scene n now: what is not kept goes, the builder makes the new objects, then they wake.</summary>
        public static void LoadNow(int n)
        {
            foreach (GameObject root in Roots.ToList()) if (!root.keptOnLoad) DestroyNow(root);
            ActiveScene = n;
            loading++;
            try { SceneBuilder?.Invoke(n); }
            finally { loading--; }
            WakeAll();
        }
        internal static void RequestScene(int n) => pendingScene = n;

        /// <summary>While a scene or prefab is being built, Awake waits until it is whole.</summary>
        public static void BeginBuild() => loading++;
        public static void EndBuild() { loading--; WakeAll(); }
        static void WakeAll()
        {
            if (loading > 0) return;
            var waiting = pending.ToList();
            pending.Clear();
            foreach (Component c in waiting) if (c.gameObject.activeInHierarchy) Wake(c);
        }

        internal static void Register(GameObject go) => objects.Add(go);
        internal static void Added(Component c)
        {
            if (loading > 0) pending.Add(c);
            else if (c.gameObject.activeInHierarchy) Wake(c);
        }

        static void Wake(Component c)
        {
            if (!(c is Behaviour b) || c.destroyed || awoken.Contains(b)) return;
            awoken.Add(b);
            Send(b, "Awake");
            if (b.enabled && !b.destroyed) Send(b, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool now)
        {
            if (loading > 0) return;
            foreach (Transform t in Subtree(go.transform).ToList())
            {
                if (t.gameObject.activeInHierarchy != now) continue;
                foreach (Component c in t.gameObject.components.ToList())
                {
                    if (!(c is Behaviour b)) continue;
                    if (now) { if (!awoken.Contains(b)) Wake(b); else if (b.enabled) Send(b, "OnEnable"); }
                    else
                    {
                        if (b.enabled && awoken.Contains(b)) Send(b, "OnDisable");
                        if (b is MonoBehaviour m) StopAll(m);
                    }
                }
            }
        }
        internal static void EnabledChanged(Behaviour b, bool now)
        {
            if (loading > 0) return;
            if (!awoken.Contains(b)) { if (now) Wake(b); return; }
            Send(b, now ? "OnEnable" : "OnDisable");
        }

        static IEnumerable<Transform> Subtree(Transform t)
        {
            yield return t;
            foreach (Transform c in t.children.ToList())
                foreach (Transform d in Subtree(c)) yield return d;
        }

        static void Send(Behaviour b, string message)
        {
            var key = (b.GetType(), message);
            if (!messages.TryGetValue(key, out MethodInfo m))
            {
                for (Type t = b.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = m;
            }
            if (m == null) return;
            try
            {
                object r = m.Invoke(b, null);
                if (r is IEnumerator e && b is MonoBehaviour mb) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        /// <summary>Runs n frames of the loop.</summary>
        public static void RunFrames(int n)
        {
            for (int k = 0; k < n; k++) Frame();
        }

        /// <summary>Calls Start on the scripts that have not had it: before a frame's updates and before input reaches them.</summary>
        public static void StartPending()
        {
            foreach (Behaviour b in Objects.SelectMany(o => o.components).OfType<Behaviour>().ToList())
                if (!b.destroyed && b.isActiveAndEnabled && awoken.Contains(b) && started.Add(b)) Send(b, "Start");
        }

        /// <summary>
        /// A frame sends Update and LateUpdate but never FixedUpdate, which Unity also calls on its
        /// fixed time step.
        /// </summary>
        static void Frame()
        {
            frame++;
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            StartPending();
            var behaviours = Objects.SelectMany(o => o.components).OfType<Behaviour>().ToList();
            foreach (Behaviour b in behaviours)
                if (!b.destroyed && b.isActiveAndEnabled && started.Contains(b)) Send(b, "Update");
            foreach (Coroutine c in coroutines.ToList()) Step(c);
            coroutines.RemoveAll(c => c.done);
            foreach (Behaviour b in behaviours)
                if (!b.destroyed && b.isActiveAndEnabled && started.Contains(b)) Send(b, "LateUpdate");
            FlushDestroys();
            Input.EndFrame();
            if (pendingScene is int n) { pendingScene = null; LoadNow(n); }
        }

        internal static void QueueDestroy(Object o) { if (!destroyQueue.Contains(o)) destroyQueue.Add(o); }
        static void FlushDestroys()
        {
            while (destroyQueue.Count > 0)
            {
                Object o = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                if (o.destroyed) continue;
                // A queued Transform takes its whole GameObject with it here, whereas Unity
                // refuses to destroy a Transform and only logs an error.
                if (o is GameObject go) DestroyNow(go);
                else if (o is Transform t) DestroyNow(t.gameObject);
                else if (o is Component c) DestroyComponent(c);
                else o.destroyed = true;
            }
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            foreach (Transform t in Subtree(go.transform).ToList())
                foreach (Component c in t.gameObject.components.ToList()) DestroyComponent(c);
            foreach (Transform t in Subtree(go.transform).ToList())
            {
                t.gameObject.destroyed = true;
                objects.Remove(t.gameObject);
            }
            go.transform.parent?.children.Remove(go.transform);
        }

        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is Behaviour b && awoken.Contains(b))
            {
                if (b.isActiveAndEnabled) Send(b, "OnDisable");
                Send(b, "OnDestroy");
                awoken.Remove(b); started.Remove(b);
            }
            if (c is MonoBehaviour m) StopAll(m);
            c.destroyed = true;
            if (!(c is Transform)) c.gameObject.components.Remove(c);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }
        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine c in coroutines) if (ReferenceEquals(c.owner, owner)) c.stopped = true;
        }

        static bool Ready(Coroutine c)
        {
            switch (c.wait)
            {
                case null: return frame > c.waitFrame;
                case WaitForSeconds w: return Time.time >= c.resumeAt;
                case Coroutine child: return child.done;
                case AsyncOperation op: return op.isDone;
                default: return frame > c.waitFrame;
            }
        }

        /// <summary>A coroutine that ends resumes at once the ones that yielded it, as a nested one does.</summary>
        static void Finish(Coroutine c)
        {
            c.done = true;
            foreach (Coroutine w in coroutines.Where(w => w.wait == c).ToList()) Step(w);
        }

        static void Step(Coroutine c)
        {
            while (true)
            {
                if (c.done) return;
                if (c.stopped || c.owner == null) { c.done = true; return; }
                if (c.started && !Ready(c)) return;
                c.started = true;
                IEnumerator top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.done = true; return; }
                if (!moved)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) { Finish(c); return; }
                    c.wait = null; c.waitFrame = frame - 1;
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); c.wait = null; c.waitFrame = frame - 1; continue; }
                // Waiting coroutines resume in the order they yielded.
                coroutines.Remove(c);
                coroutines.Add(c);
                c.wait = y;
                c.waitFrame = frame;
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int waitFrame;
        internal float resumeAt;
        internal bool started, done, stopped;
    }
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class AsyncOperation
    {
        /// <summary>
        /// Every operation here is done from the start, so a coroutine yielding one resumes at its
        /// next step; in Unity isDone stays false until the operation finishes.
        /// </summary>
        internal bool isDone = true;
    }

    /// <summary>
    /// There is no timeScale in this stub, so time and WaitForSeconds always run at one frame time
    /// per frame; Unity scales both by Time.timeScale.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Input
    {
        static readonly bool[] held = new bool[3], down = new bool[3];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButton(int button) => held[button];
        public static bool GetMouseButtonDown(int button) => down[button];
        /// <summary>
        /// An axis that was never fed gives 0 here, while Unity throws an ArgumentException for an
        /// axis that is not set up; fed values come back as set, with no smoothing.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;

        /// <summary>What the start feeds: a press or release; a press is seen as Down during the next frame.</summary>
        public static void SetButton(int button, bool pressed)
        {
            if (held[button] == pressed) return;
            held[button] = pressed;
            if (pressed) down[button] = true;
        }
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        /// <summary>
        /// Only presses are tracked per frame: there is no GetMouseButtonUp, unlike Unity's Input,
        /// which reports the frame of a release.
        /// </summary>
        internal static void EndFrame() => Array.Clear(down);
        internal static void Reset() { Array.Clear(held); EndFrame(); axes.Clear(); mousePosition = Vector3.zero; }
    }
}
