/*
 * Notifies unlocked-removed listeners after an entity loses its Unlocked flag; UnlockedEventSystem
 * handles the flag being set.
 */
using Entitas;

public sealed class UnlockedRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IUnlockedRemovedListener> _listenerBuffer;

    public UnlockedRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUnlockedRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Unlocked.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // If the flag was set again between collection and execution, the entity is skipped.
        return !entity.isUnlocked && entity.hasUnlockedRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Fresh copy for each entity; buffer contents from the previous entity are discarded.
            _listenerBuffer.AddRange(e.unlockedRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnUnlockedRemoved(e);
            }
        }
    }
}
