// Not a Unity API: the stand-in engine's controls for the host program and the tests.
//   Reset()                         destroy every object (no messages) and clear time, scenes, PlayerPrefs and
//                                   Resources caches, pending coroutines/invokes/destroys, QuitRequested
//   PersistentDataPath              what Application.persistentDataPath returns
//   RegisterScene(index, build)     build creates the scene's objects (messages wait until it returns)
//   RunFrame(deltaTime)             one frame: time, scene loading, Start, Update, Invoke, coroutines, LateUpdate,
//                                   end-of-frame coroutines, deferred Destroy
//   SendApplicationPause(bool), SendApplicationQuit()   the messages to every live behaviour
//   Roots                           the live root objects of all scenes (DontDestroyOnLoad included)
//   Find(path)                      first active object whose name path ends with path ("Canvas/Panel/Button");
//                                   a leading '/' anchors it at a root; a step "Name[n]" is the n-th active
//                                   object of that name among its siblings
//   Tap(go)                         pointer down, up and click, each to the nearest handler from go upwards (as
//                                   Unity's event system bubbles); false if go is inactive, a CanvasGroup above it
//                                   blocks raycasts, or it has graphics and none is an enabled raycast target
//   Describe(root)                  lines of the active objects under root (all roots if null) with texts, images
//                                   and button states: the screen
//   FillPlaceholders(component)     the blank placeholders that loaded prefabs get, for scene building
//   Log, QuitRequested              every Debug line; set by Application.Quit
//   ExecutionOrder                  the project's Script Execution Order: a behaviour class's Start/Update/
//                                   LateUpdate run before those of classes with a higher number (default 0)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public static class EngineHost {
        public static event Action<LogType, string> Log;
        public static bool QuitRequested { get; internal set; }
        public static readonly Dictionary<Type, int> ExecutionOrder = new Dictionary<Type, int>();
        public static string PersistentDataPath { get { return Application.persistentDataPath; } set { Application.persistentPath = value; PlayerPrefs.Reset(); } }

        internal static void RaiseLog(LogType type, string message) { Log?.Invoke(type, message); }

        public static void Reset() {
            Engine.Reset();
            Time.Reset();
            SceneManager.Reset();
            PlayerPrefs.Reset();
            Resources.Reset();
            EventSystem.current = null;
            Input.multiTouchEnabled = true;
            Application.targetFrameRate = -1;
            QuitRequested = false;
        }

        public static void RegisterScene(int buildIndex, Action build) { SceneManager.registered[buildIndex] = build; }

        public static void RunFrame(float deltaTime) {
            Time.Advance(deltaTime);
            Engine.RunFrame();
        }

        public static void SendApplicationPause(bool paused) { Engine.SendAll("OnApplicationPause", paused); }

        public static void SendApplicationQuit() {
            Engine.SendAll("OnApplicationQuit");
            PlayerPrefs.Save();
        }

        public static void FillPlaceholders(Component component) { Resources.FillPlaceholders(component); }

        public static IEnumerable<GameObject> Roots { get { return Engine.roots.Where(g => g).ToArray(); } }

        public static GameObject Find(string path) {
            var parts = path.Trim('/').Split('/');
            foreach (var root in Roots) {
                var hit = Find(root, parts, path.StartsWith("/"));
                if (hit != null) return hit;
            }
            return null;
        }

        static GameObject Find(GameObject go, string[] parts, bool anchored) {
            if (!go.activeInHierarchy) return null;
            var t = go.transform;
            int i = parts.Length - 1;
            for (; i >= 0 && t != null && Named(t, parts[i]); i--) t = t.parentValue;
            if (i < 0 && (!anchored || t == null)) return go;
            foreach (var child in go.transform.children.ToArray()) {
                var hit = Find(child.gameObject, parts, anchored);
                if (hit != null) return hit;
            }
            return null;
        }

        static bool Named(Transform t, string step) {
            var open = step.IndexOf('[');
            int n;
            if (open <= 0 || !step.EndsWith("]") || !int.TryParse(step.Substring(open + 1, step.Length - open - 2), out n))
                return t.gameObject.name == step;
            var name = step.Substring(0, open);
            var siblings = t.parentValue != null ? t.parentValue.children.Select(c => c.gameObject) : Roots;
            return siblings.Where(g => g.activeInHierarchy && g.name == name).Skip(n - 1).FirstOrDefault() == t.gameObject;
        }

        public static bool Tap(GameObject go) {
            if (!go || !go.activeInHierarchy) return false;
            for (var t = go.transform; t != null; t = t.parentValue) {
                var group = t.GetComponent<CanvasGroup>();
                if (group != null && !group.blocksRaycasts) return false;
            }
            var graphics = go.GetComponents<UI.Graphic>();
            if (graphics.Length > 0 && !graphics.Any(g => g.raycastTarget && g.enabled)) return false;
            var data = new PointerEventData(EventSystem.current);
            Send<IPointerDownHandler>(go, h => h.OnPointerDown(data));
            Send<IPointerUpHandler>(go, h => h.OnPointerUp(data));
            Send<IPointerClickHandler>(go, h => h.OnPointerClick(data));
            return true;
        }

        static void Send<T>(GameObject go, Action<T> call) where T : class {
            for (var t = go.transform; t != null; t = t.parentValue) {
                var handlers = t.gameObject.components.OfType<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToList();
                if (handlers.Count == 0) continue;
                foreach (var h in handlers) {
                    try { call(h); } catch (Exception e) { Debug.LogException(e); }
                }
                return;
            }
        }

        public static List<string> Describe(GameObject root = null) {
            var lines = new List<string>();
            foreach (var r in root != null ? new[] { root } : Roots) Describe(r, 0, lines);
            return lines;
        }

        static void Describe(GameObject go, int depth, List<string> lines) {
            if (!go.activeInHierarchy) return;
            var line = new string(' ', depth * 2) + go.name;
            foreach (var c in go.components) {
                if (c is Behaviour b && !b.enabled) continue;
                if (c is UI.Text text) line += " \"" + text.text + "\"";
                else if (c is TMPro.TMP_Text tmp) line += " \"" + tmp.text + "\"";
                else if (c is UI.Button button) line += button.IsInteractable() ? " [button]" : " [button disabled]";
                else if (c is UI.Image image && image.type == UI.Image.Type.Filled) line += " [fill " + image.fillAmount.ToString("0.##") + "]";
            }
            lines.Add(line);
            foreach (var child in go.transform.children.ToArray()) Describe(child.gameObject, depth + 1, lines);
        }
    }
}
