// Stand-in for the core of the Unity 4 engine as the game's scripts call it: objects, components,
// the transform hierarchy, messages, coroutines, time, input, screen, preferences and the
// application, plus `Engine`, the small frame driver that plays the host's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objName;
        public virtual string name { get { return objName; } set { objName = value; } }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other ? this == other : (o == null && !this); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        /// <summary>
        /// A delayed destroy is carried out by DestroyImmediate as soon as a frame's timers find it
        /// due, ahead of that frame's Start and Update calls, where Unity keeps destruction until
        /// the end of the frame.
        /// </summary>
        public static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            if (t > 0f) Engine.Later(Time.time + t, () => DestroyImmediate(obj));
            else Engine.pendingDestroy.Add(obj);
        }
        public static void DestroyImmediate(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyImmediate(child.gameObject);
                foreach (Component c in go.components.ToArray()) c.Kill();
                go.transform.SetParent(null);
                go.destroyed = true;
                Engine.objects.Remove(go);
            }
            else if (obj is Transform) return;
            else if (obj is Component c)
            {
                c.Kill();
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : target as GameObject;
            if (go) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static Object Instantiate(Object original) { return Clone(original, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, null); }

        static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original is Component oc ? oc.gameObject : original as GameObject;
            if (source == null)
            {
                Object copy = (Object)original.MemberwiseClone();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CopyTree(source, null, map);
            foreach (Component c in map.Values.OfType<Component>().ToList()) Remap(c, map);
            clone.name = source.name + "(Clone)";
            if (position.HasValue) clone.transform.position = position.Value;
            if (rotation.HasValue) clone.transform.rotation = rotation.Value;
            clone.Activate();
            return original is Component ? (Object)map[original] : clone;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            var go = new GameObject(source.name, false);
            go.tag = source.tag; go.layer = source.layer; go.activeSelf = source.activeSelf;
            map[source] = go;
            foreach (Component c in source.components)
            {
                Component copy;
                if (c is Transform t)
                {
                    copy = go.transform;
                    go.transform.localPosition = t.localPosition; go.transform.localRotation = t.localRotation; go.transform.localScale = t.localScale;
                }
                else
                {
                    // MemberwiseClone copies every field, private and non-serialized ones too,
                    // where Unity's Instantiate copies only serialized fields and leaves the rest
                    // at their defaults.
                    copy = (Component)c.MemberwiseClone();
                    copy.gameObject = go; copy.started = false; copy.awoken = false; copy.coroutines = new List<Coroutine>();
                    go.components.Add(copy);
                }
                map[c] = copy;
            }
            go.transform.SetParent(parent);
            foreach (Transform child in source.transform.children) CopyTree(child.gameObject, go.transform, map);
            return go;
        }

        // As in the engine, references held by a copied component to objects inside the copied
        // hierarchy point at their copies.
        static void Remap(Component c, Dictionary<object, object> map)
        {
            if (c is Transform) return;
            for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.Name == "gameObject" || !typeof(Object).IsAssignableFrom(f.FieldType)) continue;
                    object v = f.GetValue(c);
                    if (v != null && map.TryGetValue(v, out object copy) && f.FieldType.IsInstanceOfType(copy)) f.SetValue(c, copy);
                }
        }

        /// <summary>
        /// This returns components on inactive objects too, and never GameObjects themselves, where
        /// Unity returns only active objects and also finds GameObjects when asked for that type.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            return Engine.objects.ToList().SelectMany(g => g.components).Where(c => type.IsInstanceOfType(c)).Cast<Object>().ToArray();
        }
    }


    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        public Transform transform { get; private set; }
        public string tag = "Untagged";
        public int layer;
        public bool activeSelf { get; internal set; } = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool activate)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }
        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (Type t in types) AddComponent(t);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        /// <summary>
        /// OnDisable goes to every behaviour below, disabled ones and ones never awoken included,
        /// where Unity calls it only on enabled, active ones. On reactivation, Activate wakes only
        /// components not yet awoken, so already awoken ones get no second OnEnable, unlike Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (value) Activate();
            else foreach (Behaviour b in AllBehaviours()) b.Call("OnDisable");
        }
        public void SetActiveRecursively(bool value)
        {
            foreach (Transform child in transform.children.ToArray()) child.gameObject.SetActiveRecursively(value);
            SetActive(value);
        }
        // Awake (and OnEnable) for the components of an object that has become active.
        internal void Activate()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToArray()) c.Wake();
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Activate();
        }
        IEnumerable<Behaviour> AllBehaviours()
        {
            return components.OfType<Behaviour>().Concat(transform.children.ToArray().SelectMany(ch => ch.gameObject.AllBehaviours()));
        }

        /// <summary>
        /// RequireComponent attributes are not read here, so no required component is added
        /// alongside, as Unity would.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            c.Wake();
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(string className) { return AddComponent(Engine.FindType(className)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && c); }
        public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(c => (c as Object)); }
        public Component GetComponent(string className)
        {
            return components.FirstOrDefault(c => c && c.GetType().Name == className);
        }
        public Component GetComponentInChildren(Type type)
        {
            if (!activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c) return c;
            foreach (Transform child in transform.children)
            {
                c = child.gameObject.GetComponentInChildren(type);
                if (c) return c;
            }
            return null;
        }
        public T GetComponentInChildren<T>() where T : Component { return (T)GetComponentInChildren(typeof(T)); }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        public void SendMessage(string methodName, object value)
        {
            if (!Deliver(methodName, value)) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        internal bool Broadcast(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool any = Deliver(methodName, value);
            foreach (Transform child in transform.children.ToArray()) any |= child.gameObject.Broadcast(methodName, value);
            return any;
        }

        // Calls the method of that exact name, taking no or one argument, on every script of this object.
        internal bool Deliver(string methodName, object value)
        {
            bool any = false;
            foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray())
            {
                if (!m) continue;
                MethodInfo method = Engine.FindMethod(m.GetType(), methodName, value);
                if (method == null) continue;
                any = true;
                object[] args = method.GetParameters().Length == 0 ? new object[0] : new[] { Engine.Convert(value, method.GetParameters()[0].ParameterType) };
                object result = Engine.Guard(() => method.Invoke(m, args));
                if (result is IEnumerator routine) m.StartCoroutine(routine);
            }
            return any;
        }

        public static GameObject Find(string name)
        {
            string[] path = name.TrimStart('/').Split('/');
            foreach (GameObject g in Engine.objects)
            {
                if (!g.activeInHierarchy || g.name != path[path.Length - 1]) continue;
                Transform t = g.transform;
                bool match = true;
                for (int i = path.Length - 2; i >= 0 && match; i--)
                {
                    t = t.parent;
                    match = t != null && t.name == path[i];
                }
                if (match) return g;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Engine.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }
    }

    public partial class Component : Object
    {
        GameObject owner;
        internal bool awoken, started;
        internal List<Coroutine> coroutines = new List<Coroutine>();

        public GameObject gameObject { get { return owner; } internal set { owner = value; } }
        public Transform transform { get { return owner.transform; } }
        public string tag { get { return owner.tag; } set { owner.tag = value; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public bool active { get { return owner.active; } set { owner.active = value; } }

        public Component GetComponent(Type type) { return owner.GetComponent(type); }
        public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
        public Component GetComponent(string className) { return owner.GetComponent(className); }
        public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }
        public T GetComponentInChildren<T>() where T : Component { return owner.GetComponentInChildren<T>(); }

        public void SendMessage(string methodName) { owner.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null); }
        public void BroadcastMessage(string methodName, object value)
        {
            if (!owner.Broadcast(methodName, value)) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        internal void Wake()
        {
            if (awoken || !owner.activeInHierarchy) return;
            awoken = true;
            Call("Awake");
            if (this is Behaviour b && b.enabled) Call("OnEnable");
        }
        internal void Kill()
        {
            if (destroyed) return;
            if (awoken) { if (this is Behaviour b && b.enabled) Call("OnDisable"); Call("OnDestroy"); }
            destroyed = true;
            coroutines.Clear();
        }
        internal void Call(string message)
        {
            MethodInfo m = Engine.FindMethod(GetType(), message, null);
            if (m == null || m.GetParameters().Length != 0) return;
            object result = Engine.Guard(() => m.Invoke(this, null));
            if (result is IEnumerator routine && this is MonoBehaviour mb) mb.StartCoroutine(routine);
        }
    }

    public partial class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                // OnEnable and OnDisable fire here even while the object is inactive, once the
                // script has been awoken, where Unity calls them only for scripts on active
                // objects.
                if (awoken) Call(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal float resumeAt;
        internal Coroutine waitFor;
        internal bool done;
        internal int lastFrame = -1;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// A coroutine starts here even on an inactive object, where Unity logs an error and does
        /// not start it.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine();
            co.stack.Push(routine);
            coroutines.Add(co);
            Engine.Step(this, co);
            return co;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName, value);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            object[] args = m.GetParameters().Length == 0 ? null : new[] { Engine.Convert(value, m.GetParameters()[0].ParameterType) };
            var routine = (IEnumerator)m.Invoke(this, args);
            var co = new Coroutine();
            co.stack.Push(routine);
            coroutines.Add(co);
            Engine.Step(this, co);
            return co;
        }
        public static void print(object message) { Debug.Log(message); }
    }

    public partial class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentT;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get { return parentT; } set { SetParent(value); } }
        public void SetParent(Transform newParent)
        {
            Vector3 p = position; Quaternion r = rotation;
            parentT?.children.Remove(this);
            parentT = newParent;
            newParent?.children.Add(this);
            position = p; rotation = r;
        }
        public Transform root { get { return parentT == null ? this : parentT.root; } }

        public Vector3 position
        {
            get { return parentT == null ? localPosition : parentT.TransformPoint(localPosition); }
            set { localPosition = parentT == null ? value : parentT.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parentT == null ? localRotation : parentT.rotation * localRotation; }
            set { localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return parentT == null ? localScale : Geo.Scale(parentT.lossyScale, localScale); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Geo.Scale(lossyScale, p); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        // Translate and Rotate work in the object's own space, as the engine's defaults do.
        public void Translate(float x, float y, float z) { position += rotation * new Vector3(x, y, z); }
        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
        public void Rotate(Vector3 axis, float angle) { rotation = rotation * Quaternion.AngleAxis(angle, axis); }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
        public void LookAt(Transform target) { LookAt(target.position); }
        public void LookAt(Vector3 worldPosition)
        {
            Vector3 d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, Vector3.up);
        }
    }

    // The frame driver: what the engine does each frame. The host (the example program, the
    // tests) creates the objects and calls Frame.
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<KeyValuePair<float, Action>> timers = new List<KeyValuePair<float, Action>>();
        public static readonly List<string> log = new List<string>();
        public static bool echo = true;
        public static int frameCount;

        internal static void Later(float when, Action action) { timers.Add(new KeyValuePair<float, Action>(when, action)); }

        // Runs one frame of dt seconds: Start where due, the physics step (bodies move, collisions
        // and triggers), Update, coroutines, LateUpdate, OnGUI, then the destroys asked for during
        // the frame.
        public static void Frame(float dt = 1f / 30f)
        {
            frameCount++;
            Time.Advance(dt);
            foreach (KeyValuePair<float, Action> t in timers.Where(t => t.Key <= Time.time).ToList()) { timers.Remove(t); Guard(() => { t.Value(); return null; }); }
            List<Behaviour> live = Live();
            foreach (Behaviour b in live) if (!b.started && Alive(b)) { b.started = true; b.Call("Start"); }
            Physics.Step();
            foreach (Behaviour b in live) if (Alive(b) && b.started) b.Call("Update");
            // A disabled script's coroutines run on; an inactive object's wait.
            foreach (MonoBehaviour m in live.OfType<MonoBehaviour>()) if (m && m.gameObject && m.gameObject.activeInHierarchy) foreach (Coroutine co in m.coroutines.ToArray()) Step(m, co);
            foreach (Behaviour b in live) if (Alive(b) && b.started) b.Call("LateUpdate");
            Camera.RenderAll();
            OnGUI();
            foreach (Object o in pendingDestroy.ToArray()) Object.DestroyImmediate(o);
            pendingDestroy.Clear();
            Input.EndFrame();
        }
        public static void Frames(int count, float dt = 1f / 30f) { for (int i = 0; i < count; i++) Frame(dt); }

        // OnGUI for every enabled script on an active object, once per event: layout and the event
        // the host set, if any, then layout and repaint, as every frame.
        public static void OnGUI()
        {
            Event pending = Event.current != null && Event.current.type != EventType.Repaint && Event.current.type != EventType.Layout ? Event.current : null;
            Event[] events = { new Event { type = EventType.Layout }, new Event { type = EventType.Repaint } };
            if (pending != null) events = new[] { new Event { type = EventType.Layout }, pending, events[0], events[1] };
            foreach (Event e in events)
            {
                Event.current = e;
                foreach (Behaviour b in Live()) if (Alive(b) && b.started) b.Call("OnGUI");
            }
            Event.current = null;
        }

        // Destroys every object not kept with DontDestroyOnLoad, as a level load does.
        public static void UnloadScene()
        {
            foreach (GameObject g in objects.ToArray()) if (g.transform.parent == null && !g.keepOnLoad) Object.DestroyImmediate(g);
            Application.levelRequested = null;
        }
        public static void Reset()
        {
            foreach (GameObject g in objects.ToArray()) Object.DestroyImmediate(g);
            objects.Clear(); pendingDestroy.Clear(); timers.Clear(); log.Clear();
            Time.Reset(); Input.Reset(); PlayerPrefs.DeleteAll(); Application.Reset(); BuiltinState.Reset(); GUI.Reset(); Screen.Reset(); Random.seed = 1;
            Event.current = null; frameCount = 0;
        }

        static List<Behaviour> Live()
        {
            return objects.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToList();
        }
        static bool Alive(Behaviour b) { return b && b.enabled && b.gameObject && b.gameObject.activeInHierarchy; }

        internal static void Step(MonoBehaviour owner, Coroutine co)
        {
            if (co.done || co.stack.Count == 0) { co.done = true; owner.coroutines.Remove(co); return; }
            if (co.lastFrame == frameCount) return;
            if (co.waitFor != null && !co.waitFor.done) return;
            if (Time.time < co.resumeAt) return;
            co.waitFor = null;
            co.lastFrame = frameCount;
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more = false;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(Unwrap(e)); co.done = true; owner.coroutines.Remove(co); return; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is WaitForSeconds w) { co.resumeAt = Time.time + w.seconds; return; }
                if (y is Coroutine inner) { co.waitFor = inner; return; }
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                // Any other yielded value, null or another instruction, resumes the coroutine on
                // the next frame's step.
                return;
            }
            co.done = true;
            owner.coroutines.Remove(co);
        }

        internal static object Guard(Func<object> call)
        {
            try { return call(); }
            catch (Exception e) { Debug.LogException(Unwrap(e)); return null; }
        }
        static Exception Unwrap(Exception e) { return e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e; }

        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo[] found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name && m.GetParameters().Length <= 1).ToArray();
                MethodInfo best = found.FirstOrDefault(m => m.GetParameters().Length == (value == null ? 0 : 1)) ?? found.FirstOrDefault();
                if (best != null) return best;
            }
            return null;
        }
        internal static object Convert(object value, Type to)
        {
            if (value == null || to.IsInstanceOfType(value)) return value;
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(to)) return System.Convert.ChangeType(value, to, System.Globalization.CultureInfo.InvariantCulture);
            return value;
        }
        internal static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }
    }

    public static class Time
    {
        public static float time, deltaTime;
        public static float timeScale = 1f;
        public static float fixedDeltaTime = 0.02f;
        /// <summary>
        /// This returns the raw delta, where Unity returns a smoothed value.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float unscaledDeltaTime;
        public static int frameCount;
        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            frameCount++;
            deltaTime = dt * timeScale;
            time += deltaTime;
        }
        internal static void Reset() { time = deltaTime = 0f; timeScale = 1f; }
    }

    public static class Debug
    {
        static void Write(string level, object message)
        {
            string line = level + (message == null ? "Null" : message.ToString());
            Engine.log.Add(line);
            if (Engine.echo) Console.WriteLine(line);
        }
        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("Warning: ", message); }
        public static void LogError(object message) { Write("Error: ", message); }
        public static void LogException(Exception e) { Write("Exception: ", e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace); }
        /// <summary>
        /// Both DrawRay overloads do nothing here, where Unity draws the line in the scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static int seed { set { rng = new System.Random(value); } }
        public static float value { get { return (float)rng.NextDouble(); } }
        // Unity's int Range excludes max (unless min == max); the float Range includes it.
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        /// <summary>
        /// Three independently uniform Euler angles do not spread rotations evenly, unlike Unity's
        /// uniformly distributed Random.rotation.
        /// </summary>
        public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
    }

    // Preferences are kept in memory and written to a text file on Save (and by the host at exit).
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static bool loaded;
        public static string file;
        public static event Action<string, object> Written;

        /// <summary>
        /// Preferences go to a tab-separated text file here, where Unity uses the platform's own
        /// store (registry, plist or a file it chooses).
        /// </summary>
        static string Path { get { return file ?? System.IO.Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }
        static void Load()
        {
            if (loaded) return;
            loaded = true;
            if (!File.Exists(Path)) return;
            foreach (string line in File.ReadAllLines(Path))
            {
                string[] p = line.Split('\t');
                if (p.Length < 3) continue;
                var inv = System.Globalization.CultureInfo.InvariantCulture;
                values[p[1]] = p[0] == "i" ? int.Parse(p[2], inv) : p[0] == "f" ? float.Parse(p[2], inv) : (object)p[2];
            }
        }
        static void Set(string key, object value) { Load(); values[key] = value; Written?.Invoke(key, value); }
        static T Get<T>(string key, T defaultValue) { Load(); return values.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }

        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static void DeleteAll() { values.Clear(); loaded = true; }
        public static void Save()
        {
            Load();
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path)));
            File.WriteAllLines(Path, values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + kv.Key + "\t" +
                System.Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture)));
        }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, LinuxPlayer = 13 }

    // A level load or asset unload: done at once here.
    public class AsyncOperation : YieldInstruction { }

    public static class Application
    {
        public static string levelRequested;
        public static bool quitRequested;
        public static int loadedLevel;
        /// <summary>
        /// A fixed folder under the system temp path, not a per-game folder chosen by Unity.
        /// </summary>
        public static string persistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-data");
        /// <summary>
        /// Fixed at LinuxPlayer whatever the machine, where Unity reports the platform actually
        /// running.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
        public static event Action<string> LevelRequested;

        /// <summary>
        /// Only the name is recorded and LevelRequested raised; the host must unload and build the
        /// scene, where Unity loads the level itself.
        /// </summary>
        public static void LoadLevel(string name) { levelRequested = name; LevelRequested?.Invoke(name); }
        /// <summary>
        /// The index is passed on as its digit string, so the host sees it as a level name, where
        /// Unity loads by build index.
        /// </summary>
        public static void LoadLevel(int index) { LoadLevel(index.ToString()); }
        public static AsyncOperation LoadLevelAsync(string name) { LoadLevel(name); return new AsyncOperation(); }
        /// <summary>
        /// Only a flag is set for the host to read, where Unity closes the player.
        /// </summary>
        public static void Quit() { quitRequested = true; }
        internal static void Reset() { levelRequested = null; quitRequested = false; }
    }

    public struct Resolution
    {
        public int width, height;
    }

    public static class Screen
    {
        public static int width = 1280, height = 720;
        public static bool fullScreen;
        public static bool showCursor = true;
        /// <summary>
        /// A fixed list, where Unity lists the modes the monitor supports.
        /// </summary>
        public static Resolution[] resolutions = {
            new Resolution { width = 1024, height = 768 },
            new Resolution { width = 1280, height = 720 },
            new Resolution { width = 1280, height = 1024 },
            new Resolution { width = 1366, height = 768 },
            new Resolution { width = 1440, height = 900 },
            new Resolution { width = 1600, height = 900 },
            new Resolution { width = 1680, height = 1050 },
            new Resolution { width = 1920, height = 1080 } };
        internal static void Reset() { width = 1280; height = 720; fullScreen = false; showCursor = true; }
        /// <summary>
        /// The new size takes effect at once here, where Unity applies it at the next frame.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    // Input as the host sets it: keys and buttons held, pressed this frame or released this frame.
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static Vector3 mousePosition;

        public static void Press(KeyCode key) { held.Add(key); down.Add(key); }
        public static void Release(KeyCode key) { held.Remove(key); up.Add(key); }
        internal static void EndFrame() { down.Clear(); up.Clear(); }
        internal static void Reset() { held.Clear(); EndFrame(); mousePosition = Vector3.zero; }

        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetKey(string name) { return GetKey(KeyFromName(name)); }
        public static bool GetKeyDown(string name) { return GetKeyDown(KeyFromName(name)); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static bool GetButton(string name) { return GetKey(ButtonKey(name)); }
        public static bool GetButtonDown(string name) { return GetKeyDown(ButtonKey(name)); }
        public static bool GetButtonUp(string name) { return GetKeyUp(ButtonKey(name)); }
        // The host moves no axis (mouse motion, scroll wheel), so each is at rest.
        public static float GetAxis(string name) { return 0f; }

        // The default input manager's buttons.
        static KeyCode ButtonKey(string name) { return name == "Fire2" ? KeyCode.Mouse1 : KeyCode.Mouse0; }
        // The game names only single letters and digits, whose key codes are their characters.
        static KeyCode KeyFromName(string name) { return (KeyCode)char.ToLowerInvariant(name[0]); }
    }

    /// <summary>
    /// The attribute changes nothing here, since Instantiate copies every field regardless.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    /// <summary>
    /// The constructor drops its argument; AddComponent never looks for this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}

namespace UnityEngine.SceneManagement { internal static class SceneManagementNamespace { } }
namespace UnityEngine.Rendering { internal static class RenderingNamespace { } }
