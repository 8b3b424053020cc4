/*
 * Reacts to the AppPaused flag being taken off an app entity and informs every AnyAppPausedRemoved
 * listener. Only the entity is passed, because a removed flag carries no data. It mirrors the
 * paused system but triggers on removal and inverts the filter.
 */
using System.Collections.Generic;

public sealed class AnyAppPausedRemovedEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyAppPausedRemovedListener> _listenerBuffer;

    public AnyAppPausedRemovedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAppPausedRemovedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyAppPausedRemovedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(AppMatcher.AppPaused));
    }

    protected override bool Filter(AppEntity entity) {
        // An entity that was collected on removal but paused again before Execute is skipped, so
        // it yields no call.
        return !entity.isAppPaused;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAppPausedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAppPausedRemoved(e);
                }
            }
        }
    }
}
