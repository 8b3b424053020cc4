/*
 * Broadcasts each addition of AllMoneyUpgradesCost to every entity in the
 * AnyAllMoneyUpgradesCostListener group. Each callback gets the changed entity and the component's
 * Value. For each triggering entity, the group is snapshotted into _entityBuffer, and each
 * member's listeners are copied into _listenerBuffer before being called.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAllMoneyUpgradesCostEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAllMoneyUpgradesCostListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAllMoneyUpgradesCostEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAllMoneyUpgradesCostListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAllMoneyUpgradesCostListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllMoneyUpgradesCost.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Drops entities whose component was removed again before this system ran.
        return entity.hasAllMoneyUpgradesCost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// Captured once per entity, so every listener entity receives the Value from the same
			// component reference.
			var component = e.allMoneyUpgradesCost;
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				// The copy keeps iteration stable if a callback adds or removes listeners here.
				_listenerBuffer.AddRange(listenerEntity.anyAllMoneyUpgradesCostListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAllMoneyUpgradesCost(e, component.Value);
	            }
        	}
        }
    }
}
