/*
 * Signals the entity's unlocked listeners when the Unlocked flag becomes set. A flag carries no
 * value, so listeners receive only the entity.
 */
using Entitas;

public sealed class UnlockedEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IUnlockedListener> _listenerBuffer;

    public UnlockedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUnlockedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Unlocked.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // isUnlocked is a boolean flag test, unlike the has-checks used for components that carry
        // values.
        return entity.isUnlocked && entity.hasUnlockedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // A snapshot is taken for each entity before its callbacks run.
            _listenerBuffer.AddRange(e.unlockedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnUnlocked(e);
            }
        }
    }
}
