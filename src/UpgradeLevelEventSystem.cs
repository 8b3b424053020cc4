/*
 * Passes an entity's upgrade level to its upgrade-level listeners whenever the UpgradeLevel
 * component is added to it.
 */
using Entitas;

public sealed class UpgradeLevelEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IUpgradeLevelListener> _listenerBuffer;

    public UpgradeLevelEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUpgradeLevelListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradeLevel.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Also requires the listener component, so entities without subscribers are dropped before
        // Execute sees them.
        return entity.hasUpgradeLevel && entity.hasUpgradeLevelListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.upgradeLevel;
            _listenerBuffer.Clear();
            // The copy lets a listener subscribe or unsubscribe during OnUpgradeLevel without
            // changing the list being looped over.
            _listenerBuffer.AddRange(e.upgradeLevelListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnUpgradeLevel(e, component.value);
            }
        }
    }
}
