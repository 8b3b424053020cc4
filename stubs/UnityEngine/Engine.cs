// Stand-in for the Unity player loop: MonoBehaviour messages (found by reflection on any access level),
// coroutines, Invoke, deferred Destroy, Instantiate's copy of serialized fields and the scene roots.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    internal static class Engine {
        internal const int DontDestroyScene = -1;
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        internal static int assetMode, suspended, buildingScene = int.MinValue;
        static readonly List<GameObject> pendingWake = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> pendingDestroy = new List<Object>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        static readonly Dictionary<Type, List<FieldInfo>> serialized = new Dictionary<Type, List<FieldInfo>>();

        sealed class Invocation { public MonoBehaviour owner; public string method; public float time; }

        internal static void Reset() {
            foreach (var r in roots.ToArray()) MarkDestroyed(r);
            roots.Clear(); live.Clear(); pendingWake.Clear(); coroutines.Clear(); pendingDestroy.Clear(); invocations.Clear();
            assetMode = suspended = 0;
            buildingScene = int.MinValue;
        }

        internal static void Created(GameObject go) {
            if (assetMode > 0) go.asset = true;
            else AddRoot(go);
            if (suspended > 0) pendingWake.Add(go);
        }

        // Messages wait while a scene is built or a tree copied, then go to what was made or activated meanwhile.
        internal static void Resume() {
            if (--suspended > 0) return;
            var list = pendingWake.ToArray();
            pendingWake.Clear();
            foreach (var go in list) if (go) Wake(go);
        }

        internal static void AddRoot(GameObject go) {
            if (go.asset) return;
            go.scene = buildingScene != int.MinValue ? buildingScene : SceneManager.activeSceneIndex;
            roots.Add(go);
        }

        internal static void DontDestroyOnLoad(Object target) {
            var go = target is Component c ? c.gameObject : target as GameObject;
            // On a child object this marks the whole tree of its root; Unity's DontDestroyOnLoad
            // works only on root objects and warns for others.
            if (go != null) go.transform.root.gameObject.scene = DontDestroyScene;
        }

        // ---- messages and activation

        internal static MethodInfo Message(Type type, string name) {
            var key = (type, name);
            if (messages.TryGetValue(key, out var m)) return m;
            // Only OnApplicationPause is looked up with a bool parameter; every other message must
            // be parameterless to be found, so a handler Unity would call with an argument, such
            // as OnApplicationFocus(bool), never runs here.
            var args = name == "OnApplicationPause" ? new[] { typeof(bool) } : Type.EmptyTypes;
            for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
            return messages[key] = m;
        }

        internal static void Send(Component c, string name, params object[] args) {
            var m = Message(c.GetType(), name);
            if (m == null) return;
            try {
                if (m.Invoke(c, args.Length == 0 ? null : args) is IEnumerator routine && c is MonoBehaviour mb) StartCoroutine(mb, routine);
            } catch (TargetInvocationException e) {
                Debug.LogException(e.InnerException ?? e);
            }
        }

        // Awake (once) and OnEnable for a behaviour on an active object.
        internal static void Enable(Behaviour b) {
            var go = b.gameObject;
            if (suspended > 0) { pendingWake.Add(go); return; }
            if (b is MonoBehaviour m && !m.awoken) {
                m.awoken = true;
                live.Add(m);
                Send(m, "Awake");
                if (!m || !go.activeInHierarchy) return;
            }
            if (b.enabledValue && !b.enableCalled) {
                b.enableCalled = true;
                Send(b, "OnEnable");
            }
        }

        internal static void Disable(Behaviour b) {
            if (!b.enableCalled) return;
            b.enableCalled = false;
            Send(b, "OnDisable");
        }

        internal static void Wake(GameObject go) {
            if (suspended > 0) { pendingWake.Add(go); return; }
            foreach (var c in go.components.ToArray()) {
                if (!go.activeInHierarchy) return;
                if (c is Behaviour b && b) Enable(b);
            }
            foreach (var t in go.transform.children.ToArray())
                if (go.activeInHierarchy) Wake(t.gameObject);
        }

        internal static void Sleep(GameObject go) {
            foreach (var c in go.components.ToArray()) {
                if (c is Behaviour b && b) Disable(b);
                if (c is MonoBehaviour m) StopCoroutines(m);
            }
            foreach (var t in go.transform.children.ToArray()) Sleep(t.gameObject);
        }

        // ---- destroy

        internal static void Destroy(Object obj) {
            if (obj) pendingDestroy.Add(obj);
        }

        internal static void DestroyNow(Object obj) {
            if (!obj) return;
            if (obj is GameObject go) {
                if (go.activeInHierarchy) Sleep(go);
                SendDestroy(go);
                var t = go.transform;
                if (t.parentValue != null) t.parentValue.children.Remove(t);
                else roots.Remove(go);
                MarkDestroyed(go);
            } else if (obj is Component c) {
                // A Transform is never removed: the call is dropped without a message, while Unity
                // logs an error for it.
                if (c is Transform) return;
                if (c is Behaviour b) Disable(b);
                if (c is MonoBehaviour m) {
                    StopCoroutines(m);
                    if (m.awoken) Send(m, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            } else {
                obj.destroyed = true;
            }
        }

        static void SendDestroy(GameObject go) {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour m && m.awoken && !m.destroyed) { StopCoroutines(m); Send(m, "OnDestroy"); }
            foreach (var t in go.transform.children.ToArray()) SendDestroy(t.gameObject);
        }

        static void MarkDestroyed(GameObject go) {
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            foreach (var t in go.transform.children) MarkDestroyed(t.gameObject);
        }

        // ---- frame

        internal static void RunFrame() {
            SceneManager.Step();
            for (int pass = 0; pass < 10; pass++) {
                bool any = false;
                foreach (var m in Ordered()) {
                    if (m.started || !m || !m.isActiveAndEnabled) continue;
                    m.started = any = true;
                    Send(m, "Start");
                }
                if (!any) break;
            }
            ForEachStarted("Update");
            foreach (var i in invocations.ToArray()) {
                if (!i.owner) { invocations.Remove(i); continue; }
                if (Time.time < i.time) continue;
                invocations.Remove(i);
                Send(i.owner, i.method);
            }
            ResumeCoroutines(false);
            ForEachStarted("LateUpdate");
            ResumeCoroutines(true);
            // Deferred destroys run after the end-of-frame coroutines, so those coroutines still
            // see the objects; Unity finishes such destroys before rendering, ahead of
            // WaitForEndOfFrame. Destroys requested from OnDestroy are handled here for up to ten
            // rounds, and any beyond that wait for the next frame.
            for (int pass = 0; pass < 10 && pendingDestroy.Count > 0; pass++) {
                var due = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in due) DestroyNow(o);
            }
            live.RemoveAll(m => m.destroyed);
            coroutines.RemoveAll(c => c.done);
        }

        static MonoBehaviour[] Ordered() {
            return live.OrderBy(m => EngineHost.ExecutionOrder.TryGetValue(m.GetType(), out int order) ? order : 0).ToArray();
        }

        static void ForEachStarted(string message) {
            foreach (var m in Ordered())
                if (m.started && m && m.isActiveAndEnabled) Send(m, message);
        }

        internal static void SendAll(string message, params object[] args) {
            foreach (var m in live.ToArray())
                if (m && m.gameObject.activeInHierarchy) Send(m, message, args);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float time) {
            invocations.Add(new Invocation { owner = owner, method = method, time = Time.time + time });
        }

        // ---- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
            if (!owner.gameObject.activeInHierarchy) {
                Debug.LogError("StartCoroutine: '" + owner.name + "' is inactive, so the coroutine does not run");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner) {
            foreach (var c in coroutines) if (c.owner == (object)owner) c.done = true;
        }

        static void Step(Coroutine c) {
            while (!c.done) {
                if (c.stack.Count == 0) { c.done = true; return; }
                var e = c.stack.Peek();
                bool moved;
                try { moved = e.MoveNext(); } catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
                if (c.done) return;
                if (!moved) { c.stack.Pop(); continue; }
                var y = e.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = y;
                c.frame = Time.frameCount;
                if (y is WaitForSeconds w) c.until = Time.time + w.seconds;
                return;
            }
        }

        static void ResumeCoroutines(bool endOfFrame) {
            foreach (var c in coroutines.ToArray()) {
                if (c.done) continue;
                if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if ((c.wait is WaitForEndOfFrame) != endOfFrame) continue;
                if (!endOfFrame && c.frame >= Time.frameCount) continue;
                if (c.wait is WaitForSeconds && Time.time < c.until) continue;
                if (c.wait is Coroutine other && !other.done) continue;
                if (c.wait is AsyncOperation op && !op.isDone) continue;
                Step(c);
            }
        }

        // ---- Instantiate: copy of the object tree and of its components' serialized fields

        internal static List<FieldInfo> SerializedFields(Type type) {
            if (serialized.TryGetValue(type, out var list)) return list;
            list = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Serializable(f.FieldType, true))
                        list.Add(f);
            return serialized[type] = list;
        }

        // The field types Unity serializes: primitives, enums, strings, Unity objects, [Serializable] types outside
        // System, and one-level arrays / List<T> of those.
        static bool Serializable(Type t, bool collection) {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (collection && t.IsArray && t.GetArrayRank() == 1) return Serializable(t.GetElementType(), false);
            if (collection && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0], false);
            return !t.IsAbstract && !t.IsInterface && t.IsDefined(typeof(SerializableAttribute), false)
                && (t.Namespace == null || !t.Namespace.StartsWith("System")) && !typeof(Delegate).IsAssignableFrom(t);
        }

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays) {
            if (!original) throw new ArgumentException("Instantiate: the original is null");
            var go = original as GameObject ?? (original as Component)?.gameObject;
            if (go == null) {
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            suspended++;
            GameObject root;
            try {
                root = CloneTree(go, map);
                root.name = go.name + "(Clone)";
                foreach (var pair in map)
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map);
                var src = go.transform; var dst = root.transform;
                if (parent != null) dst.SetParent(parent, false);
                if (worldPositionStays) { dst.position = src.position; dst.rotation = src.rotation; }
            } finally {
                Resume();
            }
            return (Object)map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map) {
            var copy = new GameObject(src.name);
            copy.activeSelfValue = src.activeSelfValue;
            copy.tag = src.tag;
            map[src] = copy;
            var st = src.transform; var dt = copy.transform;
            map[st] = dt;
            dt.localPosition = st.localPosition; dt.localRotation = st.localRotation; dt.localScale = st.localScale;
            // Beyond the local position, rotation and scale, only sizeDelta and pivot of a
            // RectTransform are copied, while Unity's Instantiate copies all its values, anchors
            // included.
            if (st is RectTransform sr && dt is RectTransform dr) {
                dr.sizeDelta = sr.sizeDelta; dr.pivot = sr.pivot;
            }
            foreach (var c in src.components) {
                if (c is Transform || !c) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (var child in st.children) {
                var cc = CloneTree(child.gameObject, map);
                roots.Remove(cc);
                cc.transform.parentValue = dt;
                dt.children.Add(cc.transform);
            }
            return copy;
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map) {
            foreach (var f in SerializedFields(src.GetType())) f.SetValue(dst, CopyValue(f.GetValue(src), map));
        }

        static object CopyValue(object v, Dictionary<object, object> map) {
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string || v is decimal) return v;
            if (v is Array a) {
                var na = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (var item in (IList)v) nl.Add(CopyValue(item, map));
                return nl;
            }
            var copy = t.IsValueType ? v : Activator.CreateInstance(t, true);
            CopyFields(v, copy, map);
            return copy;
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal object wait;
        internal int frame;
        internal float until;
    }

    public sealed class WaitForSeconds : YieldInstruction {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
