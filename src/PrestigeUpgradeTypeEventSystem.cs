/*
 * Relays the Value of a newly added PrestigeUpgradeType component to the listeners registered on
 * the same entity.
 */
using Entitas;

public sealed class PrestigeUpgradeTypeEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IPrestigeUpgradeTypeListener> _listenerBuffer;

    public PrestigeUpgradeTypeEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IPrestigeUpgradeTypeListener>();
    }

    /// <summary>
    /// Fires only on add, so removing the component produces no notification from this system.
    /// </summary>
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.PrestigeUpgradeType.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPrestigeUpgradeType && entity.hasPrestigeUpgradeTypeListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.prestigeUpgradeType;
            // Listeners are copied first, so callbacks can change the entity's listener list
            // without breaking the loop over the copy.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.prestigeUpgradeTypeListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPrestigeUpgradeType(e, component.Value);
            }
        }
    }
}
