/*
 * Notifies every registered listener on the app context whenever some entity gains the
 * AllScenesPreloaded flag. The base reactive system collects flagged entities between runs, Filter
 * drops any whose flag has gone again, and Execute hands each remaining entity to each listener of
 * each listener entity.
 */
using System.Collections.Generic;

public sealed class AnyAllScenesPreloadedEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyAllScenesPreloadedListener> _listenerBuffer;

    public AnyAllScenesPreloadedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAllScenesPreloadedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyAllScenesPreloadedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.AllScenesPreloaded));
    }

    protected override bool Filter(AppEntity entity) {
        return entity.areAllScenesPreloaded;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            // Each listener entity is told about every flagged entity, not only about itself.
            // GetEntities refills the reused buffer once per flagged entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAllScenesPreloadedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAllScenesPreloaded(e);
                }
            }
        }
    }
}
