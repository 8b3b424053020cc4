/*
 * Notifies listeners on entities with an AnyTimeWarpOfferRemovedListener component when any game
 * entity loses the TimeWarpOffer flag.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyTimeWarpOfferRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTimeWarpOfferRemovedListener> _listenerBuffer;

    public AnyTimeWarpOfferRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTimeWarpOfferRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTimeWarpOfferRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeWarpOffer.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // A flag set again before Execute cancels the removal notice for that entity.
        return !entity.isTimeWarpOffer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // For each entity, every listener of every listener entity is called. Two entities and
            // 2 listener entities with 3 listeners each make 12 calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so a callback that unsubscribes does not alter the
                // collection being walked.
                _listenerBuffer.AddRange(listenerEntity.anyTimeWarpOfferRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTimeWarpOfferRemoved(e);
                }
            }
        }
    }
}
