/*
 * Informs every AnyLimitedOfferRemoved listener in the game context when a game entity loses its
 * LimitedOffer component, passing just the entity. The trigger watches for removal, and the Filter
 * discards entities that have the component again by the time Execute runs.
 */
using System.Collections.Generic;

public sealed class AnyLimitedOfferRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyLimitedOfferRemovedListener> _listenerBuffer;

    public AnyLimitedOfferRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLimitedOfferRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyLimitedOfferRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.LimitedOffer));
    }

    protected override bool Filter(GameEntity entity) {
        return !entity.hasLimitedOffer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied into the shared buffer, which was cleared just
                // before. Callbacks that change the original list during this loop therefore
                // cannot break the iteration.
                _listenerBuffer.AddRange(listenerEntity.anyLimitedOfferRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLimitedOfferRemoved(e);
                }
            }
        }
    }
}
