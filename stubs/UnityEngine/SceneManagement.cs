// Stand-in for UnityEngine.SceneManagement: the scenes the host registers (EngineHost.RegisterScene) are built by
// their build action, asynchronously over a few frames with AsyncOperation progress.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public class AsyncOperation : YieldInstruction {
        internal int frames;
        internal Action run;
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        internal void Complete() { isDone = true; progress = 1f; }
    }
}

namespace UnityEngine.SceneManagement {
    public enum LoadSceneMode { Single, Additive }

    public struct Scene {
        internal int index;
    }

    public static class SceneManager {
        internal static readonly Dictionary<int, Action> registered = new Dictionary<int, Action>();
        static readonly List<AsyncOperation> operations = new List<AsyncOperation>();
        internal static int activeSceneIndex;

        internal static void Reset() { registered.Clear(); operations.Clear(); activeSceneIndex = 0; }

        public static int sceneCountInBuildSettings { get { return registered.Count; } }
        public static Scene GetSceneByBuildIndex(int buildIndex) { return new Scene { index = buildIndex }; }

        /// <summary>
        /// Builds the scene within this call; Unity's LoadScene finishes the load on the next
        /// frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) { Build(sceneBuildIndex, LoadSceneMode.Single); }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) {
            var op = new AsyncOperation { frames = 3 };
            op.run = () => Build(sceneBuildIndex, mode);
            operations.Add(op);
            return op;
        }

        // Progress 0.3, 0.6, 0.9 over frames; then the scene is built.
        internal static void Step() {
            foreach (var op in operations.ToArray()) {
                if (op.frames > 0) { op.frames--; op.progress = 0.9f - 0.3f * op.frames; continue; }
                operations.Remove(op);
                op.run();
                op.Complete();
            }
        }

        static void Build(int index, LoadSceneMode mode) {
            if (!registered.TryGetValue(index, out var build)) throw new ArgumentException("Scene " + index + " is not registered");
            if (mode == LoadSceneMode.Single) {
                foreach (var go in Engine.roots.ToArray())
                    if (go.scene != Engine.DontDestroyScene) Engine.DestroyNow(go);
                activeSceneIndex = index;
            }
            int previous = Engine.buildingScene;
            Engine.buildingScene = index;
            Engine.suspended++;
            try {
                build();
            } finally {
                Engine.buildingScene = previous;
                Engine.Resume();
            }
        }
    }
}
