/*
 * Announces each entity that gains the AdUpgrade flag to every entity in the AnyAdUpgradeListener
 * group. Only the entity is passed to the callbacks. Group members and their listener lists are
 * copied into reused buffers before the calls.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyAdUpgradeEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyAdUpgradeListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyAdUpgradeEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyAdUpgradeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyAdUpgradeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.AdUpgrade.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Unlike AdUpgradeEventSystem, which calls listeners stored on the changed entity, this
        // system needs no listener on the entity itself. The flag only has to still be set.
        return entity.isAdUpgrade;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				// The copy guards the loop against callbacks that change this listener list.
				_listenerBuffer.AddRange(listenerEntity.anyAdUpgradeListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyAdUpgrade(e);
	            }
        	}
        }
    }
}
