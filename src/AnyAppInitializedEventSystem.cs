/*
 * Relays the addition of the AppInitialized flag to every app entity carrying an
 * AnyAppInitializedListener component. Calls run in order of flagged entity, then listener entity,
 * then listener, so two flagged entities and three listeners give six calls.
 */
using System.Collections.Generic;

public sealed class AnyAppInitializedEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyAppInitializedListener> _listenerBuffer;

    public AnyAppInitializedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAppInitializedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyAppInitializedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.AppInitialized));
    }

    protected override bool Filter(AppEntity entity) {
        return entity.isAppInitialized;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The listeners are copied before they are called, so a callback that changes its
                // own entity's listener list does not alter the list this loop is walking.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAppInitializedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAppInitialized(e);
                }
            }
        }
    }
}
