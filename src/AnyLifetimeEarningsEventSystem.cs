/*
 * Sends the value of a newly added LifetimeEarnings component on a gameState entity to every
 * AnyLifetimeEarnings listener on that context. The system owns its listener group and two
 * reusable buffers. The base reactive system supplies the collected entities to Execute after they
 * have passed through Filter.
 */
using System.Collections.Generic;

public sealed class AnyLifetimeEarningsEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyLifetimeEarningsListener> _listenerBuffer;

    public AnyLifetimeEarningsEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyLifetimeEarningsListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyLifetimeEarningsListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.LifetimeEarnings));
    }

    protected override bool Filter(GameStateEntity entity) {
        return entity.hasLifetimeEarnings;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            // Reading the component here means every listener call for this entity shares one
            // component reference and its value field.
            var component = e.lifetimeEarnings;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A fresh snapshot of the listeners is taken for each listener entity.
                _listenerBuffer.AddRange(listenerEntity.anyLifetimeEarningsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLifetimeEarnings(e, component.value);
                }
            }
        }
    }
}
