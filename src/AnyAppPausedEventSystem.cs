/*
 * Sends an OnAnyAppPaused call to every app-context listener for each entity that gained the
 * AppPaused flag since the last run. The listener group and both buffers belong to this system and
 * are reused on every Execute instead of being allocated again.
 */
using System.Collections.Generic;

public sealed class AnyAppPausedEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyAppPausedListener> _listenerBuffer;

    public AnyAppPausedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAppPausedListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyAppPausedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.AppPaused));
    }

    /// <summary>
    /// Entities paused and then unpaused before this system runs are dropped here and produce no
    /// call.
    /// </summary>
    protected override bool Filter(AppEntity entity) {
        return entity.isAppPaused;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAppPausedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAppPaused(e);
                }
            }
        }
    }
}
