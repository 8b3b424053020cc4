/*
 * Announces each entity that loses the AdUpgrade flag to every entity in the
 * AnyAdUpgradeRemovedListener group. Callbacks receive only the entity. Group members and their
 * listeners are copied into reused buffers first.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAdUpgradeRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAdUpgradeRemovedListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAdUpgradeRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAdUpgradeRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAdUpgradeRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdUpgrade.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that regained the flag before execution. Unlike
        // AdUpgradeRemovedEventSystem, the changed entity needs no listener component of its own.
        return !entity.isAdUpgrade;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// The snapshot is taken per removed entity. Each listener entity is notified once for
			// every entity that lost the flag.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyAdUpgradeRemovedListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAdUpgradeRemoved(e);
	            }
        	}
        }
    }
}
