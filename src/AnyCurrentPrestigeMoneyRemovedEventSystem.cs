/*
 * Tells every AnyCurrentPrestigeMoneyRemoved listener in the gameState context which entity lost
 * its CurrentPrestigeMoney component. No value is passed, since the component no longer exists on
 * the entity. Collected entities pass through Filter and then the same nesting of entity, listener
 * entity and listener as in the added case.
 */
using System.Collections.Generic;

public sealed class AnyCurrentPrestigeMoneyRemovedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyCurrentPrestigeMoneyRemovedListener> _listenerBuffer;

    public AnyCurrentPrestigeMoneyRemovedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyCurrentPrestigeMoneyRemovedListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyCurrentPrestigeMoneyRemovedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameStateMatcher.CurrentPrestigeMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        // The component may be added back between collection and Execute; such entities fail this
        // test and are not reported.
        return !entity.hasCurrentPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first keeps this loop valid if a callback edits the listener entity's
                // list.
                _listenerBuffer.AddRange(listenerEntity.anyCurrentPrestigeMoneyRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCurrentPrestigeMoneyRemoved(e);
                }
            }
        }
    }
}
