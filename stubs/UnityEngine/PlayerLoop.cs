// Stand-in for the Unity engine's player loop: component messages, coroutines, Invoke, Time, destruction at the end of the frame, Instantiate's copy, placeholders and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    // The headless start drives the game with Run; tests drive it frame by frame with Step.
    public static class PlayerLoop
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly List<KeyValuePair<GameObject, Type>> requiring = new List<KeyValuePair<GameObject, Type>>();
        static string pendingScene;
        static AsyncOperation pendingLoad;
        static float fixedTime;
        internal static bool quit;

        // runs frames in real time (at Application.targetFrameRate, 30 if unset) until Application.Quit,
        // or until maxFrames frames or maxSeconds seconds have run (0: no limit); then sends OnApplicationQuit if quitting
        public static void Run(int maxFrames = 0, float maxSeconds = 0f)
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            for (int frame = 0; !quit && (maxFrames <= 0 || frame < maxFrames) && (maxSeconds <= 0 || clock.Elapsed.TotalSeconds < maxSeconds); frame++)
            {
                double frameLength = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                double now = clock.Elapsed.TotalSeconds;
                Step(frame == 0 ? (float)frameLength : (float)Math.Min(now - last, 1.0 / 3));
                last = now;
                double rest = frameLength - (clock.Elapsed.TotalSeconds - now);
                if (rest > 0) Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
            if (quit) Broadcast("OnApplicationQuit");
        }

        // runs one frame that advances the game clock by deltaTime seconds (times Time.timeScale)
        public static void Step(float deltaTime = 1f / 30f)
        {
            Time.Advance(deltaTime);
            if (pendingScene != null) LoadPendingScene();
            fixedTime += Time.deltaTime;
            for (int i = 0; fixedTime >= Time.fixedDeltaTime && i < 10; i++)
            {
                fixedTime -= Time.fixedDeltaTime;
                Broadcast("FixedUpdate");
            }
            if (fixedTime > Time.fixedDeltaTime) fixedTime = 0;
            RunStarts();
            Broadcast("Update");
            Coroutines.RunInvokes();
            Coroutines.Resume(false);
            Broadcast("LateUpdate");
            Coroutines.Resume(true);
            DestroyDue();
        }

        static void RunStarts()
        {
            for (bool more = true; more;)
            {
                more = false;
                foreach (MonoBehaviour mb in behaviours.ToArray())
                {
                    if (mb.started || !mb.awoken || mb.destroyed || !mb.isActiveAndEnabled) continue;
                    mb.started = more = true;
                    object r = Messages.Invoke(mb, "Start", null, false);
                    if (r is IEnumerator) Coroutines.Start(mb, (IEnumerator)r, null);
                }
            }
        }

        // calls the message on every started, active and enabled behaviour
        static void Broadcast(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && (mb.started || message == "OnApplicationQuit") && mb.isActiveAndEnabled)
                    Messages.Invoke(mb, message, null, false);
        }

        internal static void AddObject(GameObject go) { objects.Add(go); }
        internal static List<GameObject> Objects() { return new List<GameObject>(objects); }

        internal static Component AddComponent(GameObject go, Type type, int depth)
        {
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type == typeof(Transform))
                throw new ArgumentException("AddComponent: " + type + " can't be added");
            // components that require each other in a ring are added once each
            requiring.Add(new KeyValuePair<GameObject, Type>(go, type));
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!requiring.Exists(r => r.Key == go && req.m_Type0.IsAssignableFrom(r.Value)) && !go.components.Exists(o => !o.destroyed && req.m_Type0.IsInstanceOfType(o))) AddComponent(go, req.m_Type0, depth);
            requiring.RemoveAt(requiring.Count - 1);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            if (depth < 4) Placeholders.Fill(c, depth);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !go.asset)
            {
                behaviours.Add(mb);
                if (go.activeInHierarchy) Awake(mb);
            }
            return c;
        }

        // a blank child object standing in for a missing part
        internal static GameObject Placeholder(string name, Transform parent, bool prefab = false)
        {
            GameObject go = new GameObject(name, prefab || parent.gameObject.asset);
            go.placeholder = true;
            go.layer = parent.gameObject.layer;
            if (prefab) return go;
            go.transform.parentTr = parent;
            parent.children.Add(go.transform);
            return go;
        }

        static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Messages.Invoke(mb, "Awake", null, false);
            if (!mb.destroyed && mb.isActiveAndEnabled && !mb.onEnableCalled) OnEnable(mb);
        }

        static void OnEnable(MonoBehaviour mb)
        {
            mb.onEnableCalled = true;
            Messages.Invoke(mb, "OnEnable", null, false);
        }

        static void OnDisable(MonoBehaviour mb)
        {
            mb.onEnableCalled = false;
            Messages.Invoke(mb, "OnDisable", null, false);
        }

        internal static void EnabledChanged(MonoBehaviour mb, bool enabled)
        {
            if (enabled && !mb.awoken) Awake(mb);
            else if (enabled && !mb.onEnableCalled) OnEnable(mb);
            else if (!enabled && mb.onEnableCalled) OnDisable(mb);
        }

        // go and those below it whose active state follows it have just become active or inactive
        internal static void ActiveChanged(GameObject go, bool active)
        {
            List<GameObject> tree = new List<GameObject>();
            Subtree(go, tree, true);
            foreach (GameObject g in tree)
                foreach (Component c in g.components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || mb.destroyed || g.activeInHierarchy != active) continue;
                    if (active && !mb.awoken) Awake(mb);
                    else if (active && mb.enabledFlag && !mb.onEnableCalled) OnEnable(mb);
                    else if (!active)
                    {
                        if (mb.onEnableCalled) OnDisable(mb);
                        Coroutines.Stop(mb, null, null);
                    }
                }
        }

        static void Subtree(GameObject go, List<GameObject> list, bool onlyActive)
        {
            list.Add(go);
            foreach (Transform t in go.transform.children.ToArray())
                if (!onlyActive || t.gameObject.activeFlag) Subtree(t.gameObject, list, onlyActive);
        }

        internal static void ScheduleDestroy(Object o, float delay)
        {
            doomed.Add(new KeyValuePair<Object, float>(o, Time.time + delay));
        }

        static void DestroyDue()
        {
            foreach (KeyValuePair<Object, float> d in doomed.ToArray())
                if (d.Value <= Time.time)
                {
                    doomed.Remove(d);
                    if (d.Key) DestroyNow(d.Key);
                }
        }

        internal static void DestroyNow(Object o)
        {
            GameObject go = o as GameObject;
            Component comp = o as Component;
            if (go != null)
            {
                List<GameObject> tree = new List<GameObject>();
                Subtree(go, tree, false);
                foreach (GameObject g in tree)
                    foreach (Component c in g.components.ToArray()) DestroyComponent(c);
                foreach (GameObject g in tree)
                {
                    g.destroyed = true;
                    objects.Remove(g);
                }
                Transform p = go.transform.parentTr;
                if (p != null) p.children.Remove(go.transform);
            }
            else if (comp is Transform) Debug.LogError("Can't destroy Transform component of '" + comp.name + "'.");
            else if (comp != null)
            {
                DestroyComponent(comp);
                comp.go.components.Remove(comp);
            }
            else o.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && !mb.destroyed)
            {
                if (mb.onEnableCalled) OnDisable(mb);
                if (mb.awoken) Messages.Invoke(mb, "OnDestroy", null, false);
                Coroutines.Stop(mb, null, null);
                Coroutines.CancelInvoke(mb, null);
                behaviours.Remove(mb);
            }
            c.destroyed = true;
        }

        // a copy of the tree is live: it joins the scene and wakes
        internal static void Wake(GameObject root)
        {
            List<GameObject> tree = new List<GameObject>();
            Subtree(root, tree, false);
            foreach (GameObject g in tree)
            {
                g.asset = false;
                objects.Add(g);
                foreach (Component c in g.components)
                    if (c is MonoBehaviour) behaviours.Add((MonoBehaviour)c);
            }
            if (root.activeInHierarchy) ActiveChanged(root, true);
        }

        internal static void LoadScene(string name, AsyncOperation op)
        {
            pendingScene = name;
            pendingLoad = op;
        }

        // the old scene's objects go, but those kept by DontDestroyOnLoad; then sceneLoaded and OnLevelWasLoaded
        static void LoadPendingScene()
        {
            string name = pendingScene;
            AsyncOperation op = pendingLoad;
            pendingScene = null;
            pendingLoad = null;
            foreach (GameObject go in objects.ToArray())
                if (go && go.transform.parentTr == null && !go.keep) DestroyNow(go);
            SceneManager.active = new Scene(name);
            Debug.Log("Loaded scene " + name);
            try
            {
                SceneManager.RaiseLoaded();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (!mb.destroyed && mb.isActiveAndEnabled) Messages.Invoke(mb, "OnLevelWasLoaded", SceneManager.active.buildIndex, false);
            if (op != null) op.Finish();
        }
    }

    // calls a component's message methods by name, as the engine does
    static class Messages
    {
        static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> cache = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

        // the methods of that name with no or one parameter, the most derived first
        static MethodInfo[] Find(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!cache.TryGetValue(type, out byName)) cache[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (byName.TryGetValue(name, out found)) return found;
            List<MethodInfo> list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
            return byName[name] = list.ToArray();
        }

        internal static bool Call(Object target, string name, object value)
        {
            if (Find(target.GetType(), name).Length == 0) return false;
            Invoke(target, name, value, false);
            return true;
        }

        // calls the method and returns its result; an exception in it is logged, as the engine does
        internal static object Invoke(Object target, string name, object value, bool required)
        {
            MethodInfo[] methods = Find(target.GetType(), name);
            if (methods.Length == 0)
            {
                if (required) Debug.LogError("Coroutine '" + name + "' couldn't be started!");
                return null;
            }
            MethodInfo m = methods[0];
            foreach (MethodInfo c in methods)
                if ((c.GetParameters().Length == 1) == (value != null)) { m = c; break; }
            ParameterInfo[] ps = m.GetParameters();
            object[] args = ps.Length == 0 ? null : new object[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) };
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return null;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator body;
        internal string method;
        internal bool done;
        internal object wait;
        internal int frame;
        internal float resumeAt;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        /// <summary>
        /// Progress stays 0 until the scene is loaded and then jumps to 1 in this stub, unlike
        /// Unity, which reports progress while the load is under way.
        /// </summary>
        internal void Finish() { isDone = true; progress = 1f; }
    }

    static class Coroutines
    {
        static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<Invocation> invocations = new List<Invocation>();

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float at, repeat;
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator body, string method)
        {
            if (body == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { owner = owner, body = body, method = method };
            running.Add(c);
            Advance(c);
            return c;
        }

        // runs the routine to its next yield
        static void Advance(Coroutine c)
        {
            object current;
            try
            {
                if (!c.body.MoveNext()) { Finish(c); return; }
                current = c.body.Current;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Finish(c);
                return;
            }
            if (c.done) return;
            if (current is IEnumerator) current = Start(c.owner, (IEnumerator)current, null);
            c.wait = current;
            c.frame = Time.frameCount;
            if (current is WaitForSeconds) c.resumeAt = Time.time + ((WaitForSeconds)current).seconds;
        }

        static void Finish(Coroutine c)
        {
            c.done = true;
            running.Remove(c);
        }

        // resumes the routines whose wait is over: after Update, or at the end of the frame
        internal static void Resume(bool endOfFrame)
        {
            foreach (Coroutine c in running.ToArray())
            {
                if (c.done) continue;
                object w = c.wait;
                bool ready;
                if (endOfFrame || w is WaitForEndOfFrame) ready = endOfFrame && w is WaitForEndOfFrame;
                else if (Time.frameCount <= c.frame) ready = false;
                else if (w is WaitForSeconds) ready = Time.time >= c.resumeAt;
                else if (w is Coroutine) ready = ((Coroutine)w).done;
                else if (w is WWW) ready = ((WWW)w).isDone;
                else if (w is AsyncOperation) ready = ((AsyncOperation)w).isDone;
                else ready = true;
                if (ready) Advance(c);
            }
        }

        // stops the owner's routines: all, those started by that method name, or that enumerator
        internal static void Stop(MonoBehaviour owner, string method, IEnumerator body)
        {
            foreach (Coroutine c in running.ToArray())
                if (c.owner == (object)owner && (method == null && body == null || method != null && c.method == method || body != null && c.body == body))
                    Finish(c);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invocations.Add(new Invocation { owner = owner, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invocations.RemoveAll(i => i.owner == (object)owner && (method == null || i.method == method));
        }

        internal static void RunInvokes()
        {
            foreach (Invocation i in invocations.ToArray())
            {
                if (i.at > Time.time || !invocations.Contains(i)) continue;
                if (i.repeat > 0) i.at += i.repeat;
                else invocations.Remove(i);
                // An invoked method that doesn't exist is skipped silently in this stub, unlike
                // Unity, which logs an error that the method couldn't be called.
                if (i.owner) Messages.Invoke(i.owner, i.method, null, false);
                else invocations.Remove(i);
            }
        }
    }

    public static class Time
    {
        static float scale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float fixedDeltaTime = 0.02f;

        public static float timeScale
        {
            get { return scale; }
            set { scale = value < 0 ? 0 : value; }
        }

        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt;
            deltaTime = dt * scale;
            time += deltaTime;
        }
    }

    // copies a tree of objects as Instantiate does
    static class Cloner
    {
        internal static GameObject Clone(GameObject src)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject copy = CopyTree(src, null, map, pairs);
            copy.name = src.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> p in pairs) CopyFields(p.Key, p.Value, map, 0);
            PlayerLoop.Wake(copy);
            return copy;
        }

        static GameObject CopyTree(GameObject s, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject d = new GameObject(s.name, true);
            d.layer = s.layer;
            d.activeFlag = s.activeFlag;
            d.placeholder = s.placeholder;
            Transform st = s.transform, dt = d.transform;
            dt.localPosition = st.localPosition;
            dt.localRotation = st.localRotation;
            dt.localScale = st.localScale;
            if (parent != null)
            {
                dt.parentTr = parent;
                parent.children.Add(dt);
            }
            map[s] = d;
            map[st] = dt;
            foreach (Component c in s.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = d;
                d.components.Add(n);
                if (c is Behaviour) ((Behaviour)n).enabledFlag = ((Behaviour)c).enabledFlag;
                map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (Transform child in st.children) CopyTree(child.gameObject, dt, map, pairs);
            return d;
        }

        // the fields the engine keeps: public or [SerializeField], not [NonSerialized], and auto-property values
        internal static IEnumerable<FieldInfo> Serialized(Type type)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false) || f.Name.EndsWith("k__BackingField")))
                        yield return f;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            foreach (FieldInfo f in Serialized(src.GetType()))
            {
                object v = CopyValue(f.GetValue(src), map, depth);
                if (v != Skip) f.SetValue(dst, v);
            }
        }

        // a value the engine doesn't keep (a dictionary, a delegate, ...): the copy keeps its own
        static readonly object Skip = new object();

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            Object o = v as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : o;
            }
            if (v is Array)
            {
                Array a = (Array)((Array)v).Clone();
                if (a.Rank == 1)
                    for (int i = 0; i < a.Length; i++)
                    {
                        object e = CopyValue(a.GetValue(i), map, depth + 1);
                        a.SetValue(e == Skip ? null : e, i);
                    }
                return a;
            }
            Type t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v)
                {
                    object c = CopyValue(e, map, depth + 1);
                    list.Add(c == Skip ? null : c);
                }
                return list;
            }
            // Nested serializable objects are copied only to depth 7 in this stub, unlike Unity,
            // whose serialization goes 10 levels deep.
            if (t.IsDefined(typeof(SerializableAttribute), false) && !(v is IEnumerable) && depth < 7 && t.GetConstructor(Type.EmptyTypes) != null)
            {
                object n = Activator.CreateInstance(t);
                CopyFields(v, n, map, depth + 1);
                return n;
            }
            return Skip;
        }
    }

    // blank stand-ins for the serialized references that a scene or prefab would have filled
    static class Placeholders
    {
        internal static void Fill(Component c, int depth)
        {
            foreach (FieldInfo f in Cloner.Serialized(c.GetType()))
            {
                Type t = f.FieldType;
                if (f.Name.EndsWith("k__BackingField")) continue;
                object v = f.GetValue(c);
                // a pre-sized array's empty slots are unset references like a null field
                Array a = v as Array;
                if (a != null && a.Rank == 1 && !f.IsDefined(typeof(HideInInspector), false))
                    for (int i = 0; i < a.Length; i++)
                        if (a.GetValue(i) == null) a.SetValue(Part(c, f.Name, t.GetElementType(), depth), i);
                if (v != null) continue;
                // the engine serializes hidden fields too: a hidden array or list comes back empty
                if (t.IsArray && t.GetArrayRank() == 1) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(t));
                // the engine deserializes a field of a [Serializable] class as an instance with its defaults
                else if (t.IsClass && !t.IsAbstract && t != typeof(string) && !typeof(Object).IsAssignableFrom(t) && !typeof(IEnumerable).IsAssignableFrom(t)
                    && t.IsDefined(typeof(SerializableAttribute), false) && t.GetConstructor(Type.EmptyTypes) != null) f.SetValue(c, Activator.CreateInstance(t));
                else if (!f.IsDefined(typeof(HideInInspector), false)) f.SetValue(c, Part(c, f.Name, t, depth));
            }
        }

        // a blank GameObject, Transform or component for a reference; a reference named as a prefab is one:
        // an asset, out of the scene, whose parts run only in the copies that the game makes of it
        static object Part(Component c, string name, Type t, int depth)
        {
            bool prefab = name.EndsWith("prefab", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(GameObject)) return PlayerLoop.Placeholder(name, c.transform, prefab);
            if (t == typeof(Transform)) return PlayerLoop.Placeholder(name, c.transform, prefab).transform;
            if (!typeof(Component).IsAssignableFrom(t) || (t = Concrete(t)) == null) return null;
            // a reference to a kind that the component requires is the one on its own object; a placeholder's
            // reference to a component that its owners carry is that component, as the scene has it
            bool required = false;
            foreach (RequireComponent req in c.GetType().GetCustomAttributes(typeof(RequireComponent), true)) required |= t.IsAssignableFrom(req.m_Type0);
            Component owner = null;
            for (Transform p = required ? c.transform : depth > 0 && !prefab ? c.transform.parent : null; p != null && owner == null; p = p.parent)
                foreach (Component o in p.gameObject.components) if (owner == null && !o.destroyed && t.IsInstanceOfType(o)) owner = o;
            return owner != null ? owner : PlayerLoop.AddComponent(PlayerLoop.Placeholder(name, c.transform, prefab), t, depth + 1);
        }

        // a reference of an abstract kind (a UITweener) is, in a scene, some concrete kind of it: the first by name
        static readonly Dictionary<Type, Type> concrete = new Dictionary<Type, Type>();

        static Type Concrete(Type t)
        {
            if (!t.IsAbstract) return t;
            Type found;
            if (concrete.TryGetValue(t, out found)) return found;
            foreach (Type k in t.Assembly.GetTypes())
                if (!k.IsAbstract && t.IsAssignableFrom(k) && (found == null || string.CompareOrdinal(k.Name, found.Name) < 0)) found = k;
            return concrete[t] = found;
        }
    }
}
