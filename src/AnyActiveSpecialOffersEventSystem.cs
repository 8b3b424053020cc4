/*
 * Broadcasts each addition of ActiveSpecialOffers to every entity in the
 * AnyActiveSpecialOffersListener group, not only to the entity that changed. For each triggering
 * entity, the group is copied into _entityBuffer. Each listener entity's listeners are then copied
 * into _listenerBuffer and called with the entity and its offers value.
 */
using Entitas;
using System.Collections.Generic;

public sealed class AnyActiveSpecialOffersEventSystem : ReactiveSystem<GameEntity> {

	readonly List<IAnyActiveSpecialOffersListener> _listenerBuffer;
	/// <summary>
	/// Holds the entities that carry AnyActiveSpecialOffersListener. The context keeps the group
	/// current, so listener entities added later are picked up.
	/// </summary>
	readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;

    public AnyActiveSpecialOffersEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyActiveSpecialOffersListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyActiveSpecialOffersListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ActiveSpecialOffers.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Drops entities whose component was removed again before execution.
        return entity.hasActiveSpecialOffers;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
			var component = e.activeSpecialOffers;
			// GetEntities refills the reused buffer, so the loop runs over a snapshot even if
			// callbacks change who is in the group.
			foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
				_listenerBuffer.Clear();
				_listenerBuffer.AddRange(listenerEntity.anyActiveSpecialOffersListener.value);
				foreach (var listener in _listenerBuffer) {
	                listener.OnAnyActiveSpecialOffers(e, component.value);
	            }
        	}
        }
    }
}
