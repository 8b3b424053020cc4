/*
 * Broadcasts the removal of ActiveSpecialOffers from any entity to all entities in the
 * AnyActiveSpecialOffersRemovedListener group. Only the entity is passed, because the component
 * and its value are already gone. Listener entities and their listener lists are both copied into
 * reused buffers before the loops run.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyActiveSpecialOffersRemovedEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyActiveSpecialOffersRemovedListener> _listenerBuffer;
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyActiveSpecialOffersRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyActiveSpecialOffersRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyActiveSpecialOffersRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ActiveSpecialOffers.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that got the component back before this system ran, so removing it and
        // adding it again within one pass raises nothing here.
        return !entity.hasActiveSpecialOffers;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			// If no entity carries the removed-listener component, this loop is empty and the
			// removal goes unreported.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyActiveSpecialOffersRemovedListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyActiveSpecialOffersRemoved(e);
	            }
        	}
        }
    }
}
