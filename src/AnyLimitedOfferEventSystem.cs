/*
 * Propagates each newly added LimitedOffer component in the game context to all AnyLimitedOffer
 * listeners, handing them the entity and the component's value field. Between runs the collector
 * remembers entities that gained the component, and Filter keeps only those that still have it.
 */
using System.Collections.Generic;

public sealed class AnyLimitedOfferEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyLimitedOfferListener> _listenerBuffer;

    public AnyLimitedOfferEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLimitedOfferListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyLimitedOfferListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.LimitedOffer));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasLimitedOffer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.limitedOffer;
            // Every listener entity is told about every offer entity. With two offer entities and
            // two listener entities holding one listener each, four calls occur.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLimitedOfferListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLimitedOffer(e, component.value);
                }
            }
        }
    }
}
