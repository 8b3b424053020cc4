/*
 * Broadcasts the removal of AllPrestigeUpgradesCost from any entity to every entity in the
 * AnyAllPrestigeUpgradesCostRemovedListener group. Callbacks receive only the entity, because the
 * component is gone. Listener entities and their listener lists are copied into reused buffers
 * before iterating.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAllPrestigeUpgradesCostRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAllPrestigeUpgradesCostRemovedListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAllPrestigeUpgradesCostRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAllPrestigeUpgradesCostRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAllPrestigeUpgradesCostRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AllPrestigeUpgradesCost.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that got the component back before this system ran, so only removals that
        // still hold at execution are announced.
        return !entity.hasAllPrestigeUpgradesCost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// The group is snapshotted again for each removed entity. With no listener entities,
			// nothing is called.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyAllPrestigeUpgradesCostRemovedListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAllPrestigeUpgradesCostRemoved(e);
	            }
        	}
        }
    }
}
