/*
 * Marks app-wide scene preloading as finished. When loaded scene entities gain a Scene component,
 * their preloading flag is cleared, and once no entity still carries that flag, the unique
 * all-preloaded flag is set.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AllScenesPreloadedSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;
    readonly IGroup<AppEntity> _preloading;

    public AllScenesPreloadedSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;

        _preloading = contexts.app.GetGroup(AppMatcher
            .Preloading);
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Scene);
    }

    protected override bool Filter(AppEntity entity) {
        return
            entity.hasScene
            && entity.isPreloading
            && !_contexts.app.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (AppEntity e in entities) {
            e.isPreloading = false;
        }

        // Clearing each flag above drops that entity from the group, so a count of zero means no
        // scene is still loading.
        if (_preloading.count == 0) {
            _contexts.app.areAllScenesPreloaded = true;
        }
    }
}
