// Stand-in for UnityEngine's object model: Object (Unity's `== null` after Destroy), GameObject, Component,
// Transform, Behaviour, MonoBehaviour, ScriptableObject. Messages, frames and copying live in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public class Object {
        internal bool destroyed;
        string _name;

        public virtual string name { get { return _name; } set { _name = value; } }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static bool operator ==(Object a, Object b) {
            bool aLive = a, bLive = b;
            return aLive || bLive ? ReferenceEquals(a, b) : true;
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object x ? this == x : o == null && !this; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }
        public static void DontDestroyOnLoad(Object target) { Engine.DontDestroyOnLoad(target); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Engine.Clone(original, parent, false); }
    }

    public sealed class GameObject : Object {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true, asset;
        internal int scene;
        readonly Transform _transform;

        public GameObject(string name) {
            this.name = name;
            // Every object gets a RectTransform here, so casting transform to RectTransform always
            // succeeds; in Unity, new GameObject(name) gets a plain Transform.
            _transform = new RectTransform();
            _transform.gameObject = this;
            this.components.Add(_transform);
            Engine.Created(this);
        }

        public Transform transform { get { return _transform; } }
        public string tag { get; set; } = "Untagged";

        public bool activeInHierarchy {
            get { return !asset && !destroyed && activeSelfValue && (_transform.parentValue == null || _transform.parentValue.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was != activeInHierarchy) {
                if (was) Engine.Sleep(this);
                else Engine.Wake(this);
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type) {
            if (typeof(Transform).IsAssignableFrom(type)) return _transform;
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.type) == null) AddComponent(r.type);
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (c is Behaviour b && activeInHierarchy) Engine.Enable(b);
            return c;
        }

        public Component GetComponent(Type type) {
            foreach (var c in components) if (c && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T[] GetComponents<T>() { return Collect<T>(false, true).ToArray(); }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect<T>(true, includeInactive).ToArray(); }

        List<T> Collect<T>(bool children, bool includeInactive, List<T> list = null) {
            list = list ?? new List<T>();
            if (!includeInactive && !activeInHierarchy && !asset) return list;
            foreach (var c in components) if (c && c is T x) list.Add(x);
            if (children) foreach (var ch in _transform.children) ch.gameObject.Collect(true, includeInactive, list);
            return list;
        }
    }

    public class Component : Object {
        internal GameObject go;

        public GameObject gameObject { get { return go; } internal set { go = value; } }
        public Transform transform { get { return go.transform; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        /// <summary>
        /// Only compares strings. Unity reports an error when the tag is not defined in the
        /// project.
        /// </summary>
        public bool CompareTag(string t) { return go.tag == t; }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
    }

    public class Behaviour : Component {
        [SerializeField] internal bool enabledValue = true;
        internal bool enableCalled;

        public bool enabled {
            get { return enabledValue; }
            set {
                if (enabledValue == value) return;
                enabledValue = value;
                if (!go.activeInHierarchy || this is MonoBehaviour m && !m.awoken) return;
                if (value) Engine.Enable(this);
                else Engine.Disable(this);
            }
        }

        public bool isActiveAndEnabled { get { return enabledValue && go.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void StopAllCoroutines() { Engine.StopCoroutines(this); }
        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
    }

    public class ScriptableObject : Object {
        public static ScriptableObject CreateInstance(Type type) {
            // Only constructs the object; Unity's CreateInstance also runs Awake and OnEnable on
            // the new instance.
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = "";
            return so;
        }
    }

    public class Transform : Component, IEnumerable {
        internal Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 _localPosition, _localScale = Vector3.one;
        Quaternion _localRotation = Quaternion.identity;

        public Transform parent { get { return parentValue; } set { SetParent(value, true); } }
        public int childCount { get { return children.Count; } }
        public Transform root { get { return parentValue == null ? this : parentValue.root; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public Vector3 localPosition { get { return _localPosition; } set { _localPosition = value; } }
        public Quaternion localRotation { get { return _localRotation; } set { _localRotation = value; } }
        public Vector3 localScale { get { return _localScale; } set { _localScale = value; } }

        public Vector3 position {
            get { return parentValue == null ? _localPosition : parentValue.TransformPoint(_localPosition); }
            set { _localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value); }
        }

        public Quaternion rotation {
            get { return parentValue == null ? _localRotation : parentValue.rotation * _localRotation; }
            set { _localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        /// <summary>
        /// Multiplies scales axis by axis and ignores rotation. Unity derives lossyScale from the
        /// world matrix, so a rotated parent with unequal axis scales gives other values there.
        /// </summary>
        public Vector3 lossyScale { get { return parentValue == null ? _localScale : Vector3.Scale(parentValue.lossyScale, _localScale); } }

        public Vector3 TransformPoint(Vector3 p) {
            var local = _localPosition + _localRotation * Vector3.Scale(_localScale, p);
            return parentValue == null ? local : parentValue.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p) {
            var local = (parentValue == null ? p : parentValue.InverseTransformPoint(p)) - _localPosition;
            return Divide(Quaternion.Inverse(_localRotation) * local, _localScale);
        }

        public void Rotate(Vector3 axis, float angle) { _localRotation = _localRotation * Quaternion.AngleAxis(angle, axis.normalized); }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays) {
            if (p == parentValue) return;
            var wp = position; var wr = rotation; var ws = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (parentValue != null) parentValue.children.Remove(this);
            else Engine.roots.Remove(gameObject);
            parentValue = p;
            if (p != null) p.children.Add(this);
            else Engine.AddRoot(gameObject);
            if (worldPositionStays) {
                position = wp; rotation = wr;
                _localScale = p == null ? ws : Divide(ws, p.lossyScale);
            }
            bool isActive = gameObject.activeInHierarchy;
            if (wasActive && !isActive) Engine.Sleep(gameObject);
            else if (!wasActive && isActive) Engine.Wake(gameObject);
        }

        List<Transform> Siblings { get { return parentValue != null ? parentValue.children : null; } }

        public void SetSiblingIndex(int index) {
            // A root object keeps its place here; in Unity, SetSiblingIndex also reorders root
            // objects within their scene.
            if (Siblings == null) return;
            Siblings.Remove(this);
            Siblings.Insert(Math.Max(0, Math.Min(index, Siblings.Count)), this);
        }

        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        static Vector3 Divide(Vector3 a, Vector3 b) {
            return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
        }
    }

    public sealed class RectTransform : Transform {
        public Vector2 sizeDelta;
        public Vector2 pivot = new Vector2(0.5f, 0.5f);

        public Vector2 anchoredPosition {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        /// <summary>
        /// Built from sizeDelta and pivot alone, and anchoredPosition above is just localPosition.
        /// Unity gives these results only when the anchors meet at one point matching the parent's
        /// pivot, since it has no anchors to stretch or offset the rect.
        /// </summary>
        public Rect rect { get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); } }
    }
}
