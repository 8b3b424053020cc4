/*
 * Passes the Progress value of app entities that gain that component to every listener held on
 * entities with an AnyProgressListener component. The collector gathers entities when Progress is
 * added, and Execute calls each listener once per gathered entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyProgressEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyProgressListener> _listenerBuffer;

    public AnyProgressEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyProgressListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyProgressListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.Progress.Added());
    }

    /// <summary>
    /// Progress can be removed between collection and Execute, so it is checked again here.
    /// </summary>
    protected override bool Filter(AppEntity entity) {
        return entity.hasProgress;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            var component = e.progress;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Walking a copy lets a callback change the listener collection without disturbing
                // this loop.
                _listenerBuffer.AddRange(listenerEntity.anyProgressListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyProgress(e, component.value);
                }
            }
        }
    }
}
