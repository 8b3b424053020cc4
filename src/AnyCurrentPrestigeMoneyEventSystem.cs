/*
 * Pushes the value of a newly added CurrentPrestigeMoney component on a gameState entity to all
 * listeners on that context. The trigger fires on addition only. The Filter re-test skips entities
 * whose component is gone again by the time Execute runs. Each listener gets the entity and the
 * value field.
 */
using System.Collections.Generic;

public sealed class AnyCurrentPrestigeMoneyEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyCurrentPrestigeMoneyListener> _listenerBuffer;

    public AnyCurrentPrestigeMoneyEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyCurrentPrestigeMoneyListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyCurrentPrestigeMoneyListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.CurrentPrestigeMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        return entity.hasCurrentPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            var component = e.currentPrestigeMoney;
            // GetEntities fills the shared buffer anew for each collected entity, so listener
            // entities added by an earlier callback are reached for later entities in the same
            // Execute.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyCurrentPrestigeMoneyListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyCurrentPrestigeMoney(e, component.value);
                }
            }
        }
    }
}
