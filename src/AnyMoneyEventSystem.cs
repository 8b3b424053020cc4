/*
 * Reacts to Money being added or replaced on gameState entities and passes each new value to every
 * listener on every entity in the AnyMoneyListener group. The collector gathers changed entities
 * between runs, and Filter drops any whose money was removed in the meantime. Both buffers are
 * reused on every run rather than allocated per call.
 */
using System.Collections.Generic;

public sealed class AnyMoneyEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IAnyMoneyListener> _listenerBuffer;

    public AnyMoneyEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.AnyMoneyListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IAnyMoneyListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameStateMatcher.Money));
    }

    protected override bool Filter(GameStateEntity entity) {
        return entity.hasMoney;
    }

    protected override void Execute(List<GameStateEntity> entities) {
        foreach (var e in entities) {
            var component = e.money;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The list is copied first, so a listener that adds or removes listeners during
                // its call does not break the foreach.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyMoneyListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyMoney(e, component.value);
                }
            }
        }
    }
}
