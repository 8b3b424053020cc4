/*
 * Polls in-flight scene loads each frame and copies their progress onto the entity. When an
 * operation is done, the scene for its build index is attached, and the operation and progress are
 * removed. This removal takes the entity out of the polled group.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.SceneManagement;

public sealed class LoadSceneAsyncSystem : IExecuteSystem {
    readonly IGroup<AppEntity> _asyncOperations;
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public LoadSceneAsyncSystem(Contexts contexts) {
        _asyncOperations = contexts.app.GetGroup(AppMatcher
            .AllOf(AppMatcher.SceneBuildIndex, AppMatcher.Progress,
                AppMatcher.AsyncOperation
            ));
    }

    public void Execute() {
        if (_asyncOperations.count == 0) {
            return;
        }

        // Iterating a buffered copy lets components be removed mid-loop without disturbing the
        // group being enumerated.
        foreach (AppEntity e in _asyncOperations.GetEntities(_buffer)) {
            var op = e.asyncOperation.value;
            e.ReplaceProgress(op.progress);

            if (op.isDone) {
                e.AddScene(SceneManager.GetSceneByBuildIndex(
                    e.sceneBuildIndex.value));
                e.RemoveAsyncOperation();
                e.RemoveProgress();
            }
        }
    }
}
