/*
 * Notifies listeners on entities with an AnyTimeWarpOfferListener component when any game entity
 * gets the TimeWarpOffer flag, passing only that entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyTimeWarpOfferEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTimeWarpOfferListener> _listenerBuffer;

    public AnyTimeWarpOfferEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTimeWarpOfferListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTimeWarpOfferListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TimeWarpOffer.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // The flag is checked again because it may have been cleared after the collector recorded
        // the entity.
        return entity.isTimeWarpOffer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The group is copied into the reused entity buffer, so listener entities created or
            // destroyed by callbacks do not disturb this loop. The next changed entity sees the
            // updated group.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTimeWarpOfferListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTimeWarpOffer(e);
                }
            }
        }
    }
}
