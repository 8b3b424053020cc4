/*
 * Passes the value of an UpgradeType component newly added to any game entity to the listeners of
 * every entity with an AnyUpgradeTypeListener component. Each collected entity is sent to all
 * listeners before the next is processed.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyUpgradeTypeEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyUpgradeTypeListener> _listenerBuffer;

    public AnyUpgradeTypeEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyUpgradeTypeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyUpgradeTypeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.UpgradeType.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Filters out entities that no longer hold UpgradeType when Execute runs.
        return entity.hasUpgradeType;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.upgradeType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying lets callbacks change this listener list without breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.anyUpgradeTypeListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUpgradeType(e, component.value);
                }
            }
        }
    }
}
