/*
 * Delivers the value of a newly added Upgradable component to every listener stored on that entity
 * in the game context.
 */
using Entitas;

public sealed class UpgradableEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IUpgradableListener> _listenerBuffer;

    public UpgradableEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUpgradableListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // Only additions trigger. The collector holds each entity once until the next execution,
        // so several adds before then produce a single notification.
        return context.CreateCollector(GameMatcher.Upgradable.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasUpgradable && entity.hasUpgradableListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // The value is read from the component present at execution, not from when it was
            // first added.
            var component = e.upgradable;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.upgradableListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnUpgradable(e, component.value);
            }
        }
    }
}
