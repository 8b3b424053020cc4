/*
 * Announces each PrestigeCost component added to a game entity to the listeners of every
 * AnyPrestigeCostListener entity, with the entity and the component's value. Example: one cost
 * change and two listener entities holding one listener each gives two calls with the same value.
 */
using System.Collections.Generic;

public sealed class AnyPrestigeCostEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPrestigeCostListener> _listenerBuffer;

    public AnyPrestigeCostEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPrestigeCostListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPrestigeCostListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.PrestigeCost));
    }

    protected override bool Filter(GameEntity entity) {
        // Rechecks the component, since it may have been removed after the trigger fired.
        return entity.hasPrestigeCost;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.prestigeCost;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so callbacks can edit the original list.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigeCostListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigeCost(e, component.value);
                }
            }
        }
    }
}
