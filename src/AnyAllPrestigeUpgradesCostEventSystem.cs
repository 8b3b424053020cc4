/*
 * Broadcasts each addition of AllPrestigeUpgradesCost to every entity in the
 * AnyAllPrestigeUpgradesCostListener group. Each callback gets the changed entity and its
 * component's Value. For each triggering entity, the group is snapshotted into _entityBuffer, and
 * each member's listeners are copied into _listenerBuffer before being called.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAllPrestigeUpgradesCostEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAllPrestigeUpgradesCostListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAllPrestigeUpgradesCostEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAllPrestigeUpgradesCostListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAllPrestigeUpgradesCostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllPrestigeUpgradesCost.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Drops entities whose component was removed again between collection and execution.
        return entity.hasAllPrestigeUpgradesCost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// Read once per entity, so all listener entities are given the Value from the same
			// component reference.
			var component = e.allPrestigeUpgradesCost;
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				// The copy keeps the loop stable if a callback edits this listener list.
				_listenerBuffer.AddRange(listenerEntity.anyAllPrestigeUpgradesCostListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAllPrestigeUpgradesCost(e, component.Value);
	            }
        	}
        }
    }
}
