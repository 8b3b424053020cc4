/*
 * Reacts to PrestigeUpgradable being added to game entities by calling each of that entity's
 * prestige-upgradable listeners with the component's Value field. The collector gathers entities
 * on add, and Filter drops any that no longer have both the component and the listener when the
 * system executes.
 */
using Entitas;

public sealed class PrestigeUpgradableEventSystem : ReactiveSystem<GameEntity> {

    /// <summary>
    /// One buffer is shared by all entities and refilled on every pass.
    /// </summary>
    readonly System.Collections.Generic.List<IPrestigeUpgradableListener> _listenerBuffer;

    public PrestigeUpgradableEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IPrestigeUpgradableListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.PrestigeUpgradable.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPrestigeUpgradable && entity.hasPrestigeUpgradableListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.prestigeUpgradable;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.prestigeUpgradableListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPrestigeUpgradable(e, component.Value);
            }
        }
    }
}
