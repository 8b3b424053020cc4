/*
 * Sets the unique all-services-initialized flag once the last pending-initialization component is
 * removed from any app entity. Each removal triggers a check of the pending group's count.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AllServicesInitializedSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;
    readonly IGroup<AppEntity> _pending;

    public AllServicesInitializedSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;

        _pending = contexts.app.GetGroup(AppMatcher
            .PendingInitialization);
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher
            .PendingInitialization.Removed());
    }

    protected override bool Filter(AppEntity entity) {
        // Skips entities that had the component added again before this system ran.
        return !entity.hasPendingInitialization;
    }

    protected override void Execute(List<AppEntity> entities) {
        if (_pending.count == 0) {
            _contexts.app.areAllServicesInitialized = true;
        }
    }
}
