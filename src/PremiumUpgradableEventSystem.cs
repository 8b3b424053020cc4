/*
 * Forwards each addition of a PremiumUpgradable component in the game context to the listeners
 * stored on the same entity, passing the component's value.
 */
using Entitas;

public sealed class PremiumUpgradableEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IPremiumUpgradableListener> _listenerBuffer;

    public PremiumUpgradableEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IPremiumUpgradableListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.PremiumUpgradable.Added());
    }

    /// <summary>
    /// Checked when the system executes, so an entity collected earlier is skipped if it has since
    /// lost the component or its listeners.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.hasPremiumUpgradable && entity.hasPremiumUpgradableListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.premiumUpgradable;
            // Cleared for each entity so the previous entity's listeners are not called again.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.premiumUpgradableListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPremiumUpgradable(e, component.value);
            }
        }
    }
}
