/*
 * Reacts to the consent decision by creating an additive async load through the context's
 * LoadSceneAsync helper for each build-settings scene after index 0. Each resulting entity is
 * flagged as preloading, but nothing is loaded if preloading has already finished.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine.SceneManagement;

public sealed class PreloadScenesFromBuildSettingsSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;

    public PreloadScenesFromBuildSettingsSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasContinueWithGdprConsent
               && !_contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities) {
        // Starting at 1 skips build index 0; for example, with 4 scenes in build settings, indices
        // 1 to 3 are loaded.
        for (var sceneIndex = 1; sceneIndex < SceneManager.sceneCountInBuildSettings; sceneIndex++) {
            AppEntity e = _contexts.app.LoadSceneAsync(sceneIndex,
                LoadSceneMode.Additive);
            e.isPreloading = true;
        }
    }
}
