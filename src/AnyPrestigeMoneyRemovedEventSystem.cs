/*
 * Notifies every listener in the game-state AnyPrestigeMoneyRemovedListener group when an entity
 * loses PrestigeMoney, passing just that entity. Each collected entity is offered to all listener
 * entities in turn, and each of their listeners is called once per entity.
 */
using System.Collections.Generic;

public sealed class AnyPrestigeMoneyRemovedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyPrestigeMoneyRemovedListener> _listenerBuffer;

    public AnyPrestigeMoneyRemovedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyPrestigeMoneyRemovedListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyPrestigeMoneyRemovedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameStateMatcher.PrestigeMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        // An entity that regained PrestigeMoney before this run is left out, so listeners only
        // hear of removals still in effect.
        return !entity.hasPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Iterated as a snapshot; changes a callback makes to the list are seen on the
                // next copy.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigeMoneyRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigeMoneyRemoved(e);
                }
            }
        }
    }
}
