/*
 * Uses the game-state context: adding PrestigeMoney to an entity there calls every listener in the
 * AnyPrestigeMoneyListener group with that entity and the component's value. With no listener
 * entities, the collected entities are consumed without any calls.
 */
using System.Collections.Generic;

public sealed class AnyPrestigeMoneyEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyPrestigeMoneyListener> _listenerBuffer;

    public AnyPrestigeMoneyEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyPrestigeMoneyListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyPrestigeMoneyListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.PrestigeMoney));
    }

    protected override bool Filter(GameStateEntity entity) {
        // Entities that lost PrestigeMoney again before the run are skipped, which keeps the
        // e.prestigeMoney read below valid.
        return entity.hasPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            var component = e.prestigeMoney;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied first so callbacks may change the list they belong to.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigeMoneyListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigeMoney(e, component.value);
                }
            }
        }
    }
}
