/*
 * Broadcasts the removal of AllMoneyUpgradesCost from any entity to every entity in the
 * AnyAllMoneyUpgradesCostRemovedListener group. Only the entity is passed, since the component's
 * Value no longer exists. Listener entities and their listener lists are copied into reused
 * buffers before iterating.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAllMoneyUpgradesCostRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAllMoneyUpgradesCostRemovedListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAllMoneyUpgradesCostRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAllMoneyUpgradesCostRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAllMoneyUpgradesCostRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllMoneyUpgradesCost.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that had the component added back before execution, so a removal followed
        // by a re-add in one pass is not reported.
        return !entity.hasAllMoneyUpgradesCost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// If the group is empty, no callback runs for this entity.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyAllMoneyUpgradesCostRemovedListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAllMoneyUpgradesCostRemoved(e);
	            }
        	}
        }
    }
}
