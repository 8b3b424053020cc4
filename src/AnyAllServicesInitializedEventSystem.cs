/*
 * Broadcasts the addition of the AllServicesInitialized flag on an app entity to all objects held
 * by listener entities. Trigger and Filter together pick the entities, and Execute walks three
 * nested loops: flagged entities, then listener entities, then listeners.
 */
using System.Collections.Generic;

public sealed class AnyAllServicesInitializedEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyAllServicesInitializedListener> _listenerBuffer;

    public AnyAllServicesInitializedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAllServicesInitializedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyAllServicesInitializedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.AllServicesInitialized));
    }

    protected override bool Filter(AppEntity entity) {
        // The collector records an entity when the flag is added, but the flag may be cleared
        // before Execute runs, so it is checked again here.
        return entity.areAllServicesInitialized;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAllServicesInitializedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAllServicesInitialized(e);
                }
            }
        }
    }
}
