/*
 * Notifies every registered listener when any game-state entity loses its Money component.
 * Entities collected on removal pass through Filter, then for each one the system walks all
 * entities holding an AnyMoneyRemovedListener list and calls each listener with the changed
 * entity. Example: two entities lose Money and one listener entity holds three listeners, giving
 * six calls.
 */
using System.Collections.Generic;

public sealed class AnyMoneyRemovedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyMoneyRemovedListener> _listenerBuffer;

    public AnyMoneyRemovedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyMoneyRemovedListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyMoneyRemovedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameStateMatcher.Money));
    }

    protected override bool Filter(GameStateEntity entity) {
        // Skips an entity that got Money back between the removal and this system's run.
        return !entity.hasMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyMoneyRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyMoneyRemoved(e);
                }
            }
        }
    }
}
