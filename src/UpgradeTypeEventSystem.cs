/*
 * Informs an entity's upgrade-type listeners of the value in its UpgradeType component each time
 * that component is added. It handles one entity and one listener at a time, in list order.
 */
using Entitas;

public sealed class UpgradeTypeEventSystem : ReactiveSystem<GameEntity> {

    /// <summary>
    /// Allocated once in the constructor and cleared for each entity.
    /// </summary>
    readonly System.Collections.Generic.List<IUpgradeTypeListener> _listenerBuffer;

    public UpgradeTypeEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUpgradeTypeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradeType.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasUpgradeType && entity.hasUpgradeTypeListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.upgradeType;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.upgradeTypeListener.value);
            foreach (var listener in _listenerBuffer) {
                // Each listener receives the entity itself along with the value, so one listener
                // can serve several entities.
                listener.OnUpgradeType(e, component.value);
            }
        }
    }
}
