/*
 * Forwards TierProgress additions in the game context to each listener held in the entity's
 * TierProgressListener component, supplying the progress value.
 */
using Entitas;

public sealed class TierProgressEventSystem : ReactiveSystem<GameEntity> {

    /// <summary>
    /// Kept as a field so repeated executions reuse one list instead of allocating a new one.
    /// </summary>
    readonly System.Collections.Generic.List<ITierProgressListener> _listenerBuffer;

    public TierProgressEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITierProgressListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TierProgress.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTierProgress && entity.hasTierProgressListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tierProgress;
            _listenerBuffer.Clear();
            // Because the list is copied first, listeners removed during a callback are still
            // called in this pass, and listeners added during it are not.
            _listenerBuffer.AddRange(e.tierProgressListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTierProgress(e, component.value);
            }
        }
    }
}
